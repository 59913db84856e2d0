namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the inlet page view model, allowing the user to configure the inlet gas type.
/// </summary>
public class InletPageViewModel : PageViewModel
{
}
