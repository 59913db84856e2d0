/*
 * Dialog user control with code-behind that only loads its XAML.
 */
namespace Tormebex.Wpf.Views.Dialogs
{
    using System.Windows.Controls;
    public partial class ClearLogsDialog : UserControl
    {
        public ClearLogsDialog()
        {
            InitializeComponent();
        }
    }
}
