/*
 * User control whose code-behind keeps no state and has no handlers. It only loads its XAML in the
 * constructor.
 */
namespace Tormebex.Wpf.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using Tormebex.Communication;

    public partial class SetupConnectionPage : UserControl
    {
        public SetupConnectionPage()
        {
            InitializeComponent();
        }
    }
}
