/*
 * Dialog user control whose code-behind only loads its XAML in the constructor.
 */
namespace Tormebex.Wpf.Views.Dialogs
{
    using System.Windows.Controls;
    public partial class ClearAllLeakTestRecipesDialog : UserControl
    {
        public ClearAllLeakTestRecipesDialog()
        {
            InitializeComponent();
        }
    }
}
