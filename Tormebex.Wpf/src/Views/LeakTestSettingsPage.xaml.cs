namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// This class defines a specialized <see cref="System.Windows.Controls.UserControl">UserControl</see> to document how the user interface is defined within the XML file <em>LeakTestSettingsPage.xaml</em>, that is loaded at runtime. Documentation can be generated for this class using the .NET utilitity <em>SandCastle</em>.
    /// </summary>
    public partial class LeakTestSettingsPage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// This constructor function instantiates a new object of type LeakTestSettingsPage.
        /// <code>
	///	// Initializes the constructor function instantiates a new object of type `LeakTestSettingsPage`.
	///	InitializeComponent();
        /// </code>
        /// </summary>
        public LeakTestSettingsPage()
        {
            // Initializes the constructor function instantiates a new object of type `LeakTestSettingsPage`.
            this.InitializeComponent();
        }

        /// <summary>
        /// Tells the settings widget which of its number boxes hold text their validation rule refused.
        /// </summary>
        private void SettingsInputValidationError(System.Object sender, System.Windows.Controls.ValidationErrorEventArgs e)
        {
            var widget = (Core.ViewModels.Widgets.LeakTestSettingsWidgetViewModel)((System.Windows.FrameworkElement)sender).DataContext;
            widget.IsRunTimeInSecondsInvalid = InputValidation.HasRefusedInput(tbRunTimeInSeconds);
            widget.IsLeakRateResolutionDigitsInvalid = InputValidation.HasRefusedInput(tbLeakRateResolutionDigits);
            widget.IsMaximumAcceptedLeakRateInvalid = InputValidation.HasRefusedInput(tbMaximumAcceptedLeakRate);
        }
    }
}
