namespace Tormebex.Wpf.Views
{
    /// <summary>
    /// This class defines a specialized <see cref="System.Windows.Controls.UserControl">UserControl</see> to document how the user interface is defined within the XML file <em>DatalogsPage.xaml</em>, that is loaded at runtime. Documentation can be generated for this class using the .NET utilitity <em>SandCastle</em>.
    /// </summary>
    public partial class DatalogsPage : System.Windows.Controls.UserControl 
    {
        /// <summary>
        /// This constructor function instantiates a new object of type DatalogsPage.
        /// <code>
	///	// Initializes the constructor function instantiates a new object of type `DatalogsPage`.
	///	InitializeComponent();
        /// </code>
        /// </summary>
        public DatalogsPage()
        {
            // Initializes the constructor function instantiates a new object of type `DatalogsPage`.
            this.InitializeComponent();
        }
    }
}
