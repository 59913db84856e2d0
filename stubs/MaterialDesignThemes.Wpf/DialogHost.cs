// Stand-in for MaterialDesignThemes' DialogHost, as the program's DialogManager and dialog views
// use it: a host placed around a window's content and named by Identifier; the static
// Show(content, identifier) puts the content (a dialog view model, drawn through the
// application's DataTemplates) over the content of the loaded host with that identifier and
// completes, once the dialog is closed through CloseDialogCommand, with the command's parameter.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MaterialDesignThemes.Wpf;

public class DialogHost : ContentControl
{
    /// <summary>Closes the dialog open in the host the command is raised in; its parameter becomes
    /// the result of Show.</summary>
    public static RoutedCommand CloseDialogCommand { get; } = new RoutedCommand(nameof(CloseDialogCommand), typeof(DialogHost));

    public static readonly DependencyProperty IdentifierProperty = DependencyProperty.Register(
        nameof(Identifier), typeof(object), typeof(DialogHost), new PropertyMetadata(null));

    public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
        nameof(IsOpen), typeof(bool), typeof(DialogHost), new PropertyMetadata(false));

    public static readonly DependencyProperty DialogContentProperty = DependencyProperty.Register(
        nameof(DialogContent), typeof(object), typeof(DialogHost), new PropertyMetadata(null));

    private static readonly List<DialogHost> LoadedHosts = [];

    private TaskCompletionSource<object?>? _openDialog;

    static DialogHost()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(DialogHost), new FrameworkPropertyMetadata(typeof(DialogHost)));
    }

    public DialogHost()
    {
        CommandBindings.Add(new CommandBinding(CloseDialogCommand, OnCloseDialog, (s, e) => e.CanExecute = IsOpen));
        Loaded += (s, e) => { if (!LoadedHosts.Contains(this)) LoadedHosts.Add(this); };
        Unloaded += (s, e) => LoadedHosts.Remove(this);
    }

    public object? Identifier
    {
        get => GetValue(IdentifierProperty);
        set => SetValue(IdentifierProperty, value);
    }

    public bool IsOpen
    {
        get => (bool)GetValue(IsOpenProperty);
        private set => SetValue(IsOpenProperty, value);
    }

    public object? DialogContent
    {
        get => GetValue(DialogContentProperty);
        private set => SetValue(DialogContentProperty, value);
    }

    /// <summary>
    /// Shows <paramref name="content"/> in the loaded host whose Identifier equals
    /// <paramref name="identifier"/>, and completes with the parameter the dialog is closed with.
    /// </summary>
    /// <exception cref="InvalidOperationException">No loaded host has that identifier, or its
    /// dialog is already open.</exception>
    public static Task<object?> Show(object content, object identifier)
    {
        DialogHost host = LoadedHosts.FirstOrDefault(h => Equals(h.Identifier, identifier))
            ?? throw new InvalidOperationException($"No loaded DialogHost has the identifier '{identifier}'.");

        if (host._openDialog is not null)
            throw new InvalidOperationException($"The DialogHost '{identifier}' already shows a dialog.");

        host._openDialog = new TaskCompletionSource<object?>();
        host.DialogContent = content;
        host.IsOpen = true;

        return host._openDialog.Task;
    }

    private void OnCloseDialog(object sender, ExecutedRoutedEventArgs e)
    {
        TaskCompletionSource<object?>? openDialog = _openDialog;

        if (openDialog is null)
            return;

        _openDialog = null;
        IsOpen = false;
        DialogContent = null;
        openDialog.SetResult(e.Parameter);
        e.Handled = true;
    }
}
