namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// The parameters of one actuator configuration.
/// </summary>
public interface IActuatorParameters
{
}
