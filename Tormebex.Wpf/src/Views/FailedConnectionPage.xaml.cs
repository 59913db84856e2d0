namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// This class defines a specialized <see cref="System.Windows.Controls.UserControl">UserControl</see> to document how the user interface is defined within the XML file <em>FailedConnectionPage.xaml</em>, that is loaded at runtime. Documentation can be generated for this class using the .NET utilitity <em>SandCastle</em>.
    /// </summary>
    public partial class FailedConnectionPage : System.Windows.Controls.UserControl 
    {
        /// <summary>
        /// This constructor function instantiates a new object of type FailedConnectionPage.
        /// <code>
	///	// Initializes the constructor function instantiates a new object of type `FailedConnectionPage`.
	///	InitializeComponent();
        /// </code>
        /// </summary>
        public FailedConnectionPage()
        {
            // Initializes the constructor function instantiates a new object of type `FailedConnectionPage`.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Handles a click on the button of this page; it performs no action.
        /// </summary>
        private void Button_Click() {
        }
    }
}
