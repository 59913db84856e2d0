using CommunityToolkit.Mvvm.ComponentModel;

namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Actuator page view model, allowing the user to configure actuator settings.
/// </summary>
public partial class ActuatorPageViewModel : PageViewModel
{
    /// <summary>
    /// Configured Actuator Parameters.
    /// </summary>
    [ObservableProperty] private IActuatorParameters _actuatorParameters = new ActuatorOffParameters();
}
