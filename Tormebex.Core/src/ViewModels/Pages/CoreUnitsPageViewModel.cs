namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Core Units page view model, allowing the user to configure core unit settings.
/// </summary>
public class CoreUnitsPageViewModel : PageViewModel
{
}
