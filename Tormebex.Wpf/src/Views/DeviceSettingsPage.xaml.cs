namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// This class defines a specialized <see cref="System.Windows.Controls.UserControl">UserControl</see> to document how the user interface is defined within the XML file <em>DeviceSettingsPage.xaml</em>, that is loaded at runtime. Documentation can be generated for this class using the .NET utilitity <em>SandCastle</em>.
    /// </summary>
    public partial class DeviceSettingsPage : System.Windows.Controls.UserControl 
    {
        /// <summary>
        /// This constructor function instantiates a new object of type DeviceSettingsPage.
        /// <code>
	///	// Initializes the constructor function instantiates a new object of type `DeviceSettingsPage`.
	///	InitializeComponent();
        /// </code>
        /// </summary>
        public DeviceSettingsPage()
        {
            // Initializes the constructor function instantiates a new object of type `DeviceSettingsPage`.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Handles the `Loaded` event of the `DatePicker` element used to edit the device clock date.
        /// <code>
	///	// Set the `Language` property of the `DatePicker` element that triggered the `Loaded` event to match the
	///	// IETF language tag of the current user `CurrentCulture`.
	///	(sender as System.Windows.Controls.DatePicker).Language = System.Windows.Markup.XmlLanguage.GetLanguage(Localization.LocalizationManager.Instance.CurrentCulture.IetfLanguageTag);
        /// </code>
        /// </summary>
        /// <param name="sender">
        /// A reference to the object instance that triggered the event callback.</param>
        /// <param name="e">
        /// A structure containing information about the event.</param>
        private void dpClockDate_Loaded(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // Set the `Language` property of the `DatePicker` element that triggered the `Loaded` event to match the
            // IETF language tag of the current user `CurrentCulture`.
            (sender as System.Windows.Controls.DatePicker).Language = System.Windows.Markup.XmlLanguage.GetLanguage(Localization.LocalizationManager.Instance.CurrentCulture.IetfLanguageTag);
        }
    }
}
