namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// The actuator is off: there is nothing to configure.
/// </summary>
public class ActuatorOffParameters : IActuatorParameters
{
}
