/*
 * Dialog user control whose code-behind does nothing beyond loading its XAML.
 */
namespace Tormebex.Wpf.Views.Dialogs
{
    using System.Windows.Controls;
    public partial class ClearLeakTestLogsDialog : UserControl
    {
        public ClearLeakTestLogsDialog()
        {
            InitializeComponent();
        }
    }
}
