// Stand-in for MaterialDesignThemes' DrawerHost: CommunicationWindow uses it only as the named
// container of its content, so it is a plain ContentControl.
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf;

public class DrawerHost : ContentControl
{
}
