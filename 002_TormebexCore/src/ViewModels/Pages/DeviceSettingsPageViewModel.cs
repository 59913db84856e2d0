namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Device Settings page view model, allowing the user to view and change the
/// device's operational, unit and clock settings.
/// </summary>
public partial class DeviceSettingsPageViewModel : PageViewModel
{
}
