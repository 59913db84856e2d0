namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// This class defines a specialized <see cref="System.Windows.Controls.UserControl">UserControl</see> to document how the user interface is defined within the XML file <em>LeakTestRecipesPage.xaml</em>, that is loaded at runtime. Documentation can be generated for this class using the .NET utilitity <em>SandCastle</em>.
    /// </summary>
    public partial class LeakTestRecipesPage : System.Windows.Controls.UserControl 
    {
        /// <summary>
        /// This constructor function instantiates a new object of type LeakTestRecipesPage.
        /// <code>
	///	// Initializes the constructor function instantiates a new object of type `LeakTestRecipesPage`.
	///	InitializeComponent();
        /// </code>
        /// </summary>
        public LeakTestRecipesPage()
        {
            // Initializes the constructor function instantiates a new object of type `LeakTestRecipesPage`.
            this.InitializeComponent();
        }

        /// <summary>
        /// Tells the selected recipe's settings widget which of its number boxes hold text their validation rule refused.
        /// </summary>
        private void RecipeSettingsInputValidationError(System.Object sender, System.Windows.Controls.ValidationErrorEventArgs e)
        {
            var widget = (Core.ViewModels.Widgets.LeakTestSettingsWidgetViewModel)((System.Windows.FrameworkElement)sender).DataContext;
            widget.IsRunTimeInSecondsInvalid = InputValidation.HasRefusedInput(tbRunTimeInSeconds);
            widget.IsLeakRateResolutionDigitsInvalid = InputValidation.HasRefusedInput(tbLeakRateResolutionDigits);
            widget.IsMaximumAcceptedLeakRateInvalid = InputValidation.HasRefusedInput(tbMaximumAcceptedLeakRate);
        }
    }
}
