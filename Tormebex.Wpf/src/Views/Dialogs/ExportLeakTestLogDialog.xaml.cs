/*
 * Dialog user control whose code-behind adds no behavior or state. Its constructor only loads the
 * XAML markup that defines the dialog.
 */
namespace Tormebex.Wpf.Views.Dialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using Tormebex.Communication;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Win32;

    public partial class ExportLeakTestLogDialog : UserControl
    {

        public ExportLeakTestLogDialog()
        {
            InitializeComponent();
        }
    }
}
