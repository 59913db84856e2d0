namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Pressure Calibration page view model, allowing the user to view the pressure calibration.
/// </summary>
public class PressureCalibrationPageViewModel : PageViewModel
{
}
