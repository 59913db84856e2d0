/*
 * User control whose code-behind adds no behavior and only loads its XAML.
 */
namespace Tormebex.Wpf.Views
{

    using System.Windows;
    using System.Windows.Controls;
    using Tormebex.Wpf.Services;

    public partial class UserSettingsUpdatePage : UserControl
    {
        public UserSettingsUpdatePage()
        {
            InitializeComponent();
        }
    }
}
