/*
 * User control whose code-behind only loads its XAML in the constructor.
 */
namespace Tormebex.Wpf.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using Tormebex.Wpf.Services;
    public partial class UserSettings : UserControl
    {
        public UserSettings()
        {
            InitializeComponent();
        }
    }
}
