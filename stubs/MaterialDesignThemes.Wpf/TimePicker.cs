// Stand-in for MaterialDesignThemes' TimePicker: the device settings page edits the clock time
// with it through SelectedTime. Here it is a text box that shows SelectedTime as a long time of
// the current culture and, on Enter or leaving it, reads the typed time back into SelectedTime
// (keeping SelectedTime's date); text that is no time is put back as it was.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MaterialDesignThemes.Wpf;

public class TimePicker : TextBox
{
    public static readonly DependencyProperty SelectedTimeProperty = DependencyProperty.Register(
        nameof(SelectedTime), typeof(DateTime?), typeof(TimePicker),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedTimeChanged));

    public DateTime? SelectedTime
    {
        get => (DateTime?)GetValue(SelectedTimeProperty);
        set => SetValue(SelectedTimeProperty, value);
    }

    private static void OnSelectedTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TimePicker)d).ShowSelectedTime();
    }

    private void ShowSelectedTime()
    {
        Text = SelectedTime?.ToString("T", CultureInfo.CurrentCulture) ?? string.Empty;
    }

    private void ReadTypedTime()
    {
        if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out DateTime typed))
            SelectedTime = (SelectedTime?.Date ?? DateTime.Today) + typed.TimeOfDay;
        else
            ShowSelectedTime();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
            ReadTypedTime();
        base.OnKeyDown(e);
    }

    protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
    {
        base.OnLostKeyboardFocus(e);
        ReadTypedTime();
    }
}
