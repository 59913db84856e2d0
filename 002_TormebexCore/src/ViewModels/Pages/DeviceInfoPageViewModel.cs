namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Device Information page view model, allowing the user to view the device information.
/// </summary>
public class DeviceInfoPageViewModel : PageViewModel
{
}
