namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// The form of a <see cref="Core.ViewModels.Widgets.LogSettingsWidgetViewModel"/>, placed by the logger settings
    /// page and by the datalogs page's edit card.
    /// </summary>
    public partial class LogSettingsWidget : System.Windows.Controls.UserControl
    {
        public LogSettingsWidget()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tells the settings widget which of its number boxes hold text their validation rule refused.
        /// </summary>
        private void SettingsInputValidationError(System.Object sender, System.Windows.Controls.ValidationErrorEventArgs e)
        {
            // On the datalogs page the form follows the selected row, which may be none.
            if (((System.Windows.FrameworkElement)sender).DataContext is not Core.ViewModels.Widgets.LogSettingsWidgetViewModel widget) return;
            widget.IsMeasurementIntervalInvalid = InputValidation.HasRefusedInput(tbMeasurementInterval);
            widget.IsMaxNumberOfSamplesInvalid = InputValidation.HasRefusedInput(tbMaxNumberOfSamples);
            widget.IsTripSetpointInvalid = InputValidation.HasRefusedInput(tbTripSetpoint);
            widget.IsTripResetInvalid = InputValidation.HasRefusedInput(tbTripReset);
        }
    }
}
