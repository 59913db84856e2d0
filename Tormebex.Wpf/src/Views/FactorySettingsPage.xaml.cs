namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// This class defines a specialized <see cref="System.Windows.Controls.UserControl">UserControl</see> to document how the user interface is defined within the XML file <em>FactorySettingsPage.xaml</em>, that is loaded at runtime. Documentation can be generated for this class using the .NET utilitity <em>SandCastle</em>.
    /// </summary>
    public partial class FactorySettingsPage : System.Windows.Controls.UserControl 
    {
        /// <summary>
        /// This constructor function instantiates a new object of type FactorySettingsPage.
        /// <code>
	///	// Initializes the constructor function instantiates a new object of type `FactorySettingsPage`.
	///	InitializeComponent();
        /// </code>
        /// </summary>
        public FactorySettingsPage()
        {
            // Initializes the constructor function instantiates a new object of type `FactorySettingsPage`.
            this.InitializeComponent();
        }

        /// <summary>
        /// Tells the sensor limits widget whether either limit box holds text its validation rule refused.
        /// </summary>
        private void SensorLimitsInputValidationError(System.Object sender, System.Windows.Controls.ValidationErrorEventArgs e)
        {
            var widget = (Core.ViewModels.Widgets.SensorLimitsWidgetViewModel)((System.Windows.FrameworkElement)sender).DataContext;
            widget.IsLimitInvalid = InputValidation.HasRefusedInput(tbLowerSensorLimit) || InputValidation.HasRefusedInput(tbUpperSensorLimit);
        }

        /// <summary>
        /// Tells the serial number widget which of its boxes hold text their validation rule refused.
        /// </summary>
        private void SerialNumberInputValidationError(System.Object sender, System.Windows.Controls.ValidationErrorEventArgs e)
        {
            var widget = (Core.ViewModels.Widgets.SerialNumberWidgetViewModel)((System.Windows.FrameworkElement)sender).DataContext;
            widget.IsYearInvalid = InputValidation.HasRefusedInput(tbSerialYear);
            widget.IsMonthInvalid = InputValidation.HasRefusedInput(tbSerialMonth);
            widget.IsOrderInvalid = InputValidation.HasRefusedInput(tbSerialOrder);
            widget.IsSequenceInvalid = InputValidation.HasRefusedInput(tbSerialSequence);
        }
    }
}
