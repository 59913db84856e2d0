namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Temperature Calibration page view model, allowing the user to view the temperature calibration.
/// </summary>
public class TemperatureCalibrationPageViewModel : PageViewModel
{
}
