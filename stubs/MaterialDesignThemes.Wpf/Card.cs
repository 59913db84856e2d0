// Stand-in for MaterialDesignThemes' Card: the pages use it only as a named container of their
// settings groups, so it is a plain ContentControl.
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf;

public class Card : ContentControl
{
}
