// Stand-in for Material.Styles.Assists.ButtonAssist from the Material theme package, which is not served here.
using Avalonia;
using Avalonia.Media;

namespace Material.Styles.Assists
{
  /// <summary>
  /// The colours a button's template shows on hover and as the flash of a click.
  /// </summary>
  public static class ButtonAssist
  {
    public static readonly AttachedProperty<IBrush> HoverColorProperty =
      AvaloniaProperty.RegisterAttached<AvaloniaObject, IBrush>("HoverColor", typeof(ButtonAssist));

    public static void SetHoverColor(AvaloniaObject element, IBrush value) => element.SetValue(HoverColorProperty, value);

    public static readonly AttachedProperty<IBrush> ClickFeedbackColorProperty =
      AvaloniaProperty.RegisterAttached<AvaloniaObject, IBrush>("ClickFeedbackColor", typeof(ButtonAssist), Brushes.White);

    public static void SetClickFeedbackColor(AvaloniaObject element, IBrush value) => element.SetValue(ClickFeedbackColorProperty, value);
  }
}
