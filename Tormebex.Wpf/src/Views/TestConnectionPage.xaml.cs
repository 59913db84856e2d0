/*
 * User control whose code-behind adds no behavior or state. It only loads its XAML markup.
 */
namespace Tormebex.Wpf.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Tormebex.Communication;

    public partial class TestConnectionPage : UserControl
    {
        public TestConnectionPage()
        {
            InitializeComponent();
        }

    }
}
