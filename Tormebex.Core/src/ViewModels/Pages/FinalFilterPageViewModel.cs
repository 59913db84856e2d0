namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Final Filter page view model, allowing the user to configure the final sample filter.
/// </summary>
public class FinalFilterPageViewModel : PageViewModel
{
}
