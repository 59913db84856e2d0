/*
 * Dialog user control whose code-behind adds no behavior. Its constructor only loads its XAML
 * markup.
 */
namespace Tormebex.Wpf.Views.Dialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Win32;

    public partial class ExportLogDialog : UserControl
    {

        public ExportLogDialog()
        {
            InitializeComponent();
        }
    }
}
