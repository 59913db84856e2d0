// Stand-in for the MaterialDesignThemes WPF library (not served here): the XAML namespace the
// views import, and the theme dictionary that holds DialogHost's template.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
