// Stand-in for Material.Styles.Assists.TextFieldAssist from the Material theme package, which is not served here.
using Avalonia;

namespace Material.Styles.Assists
{
  /// <summary>
  /// The corner radius a text field carries.
  /// </summary>
  public static class TextFieldAssist
  {
    public static readonly AttachedProperty<CornerRadius> CornerRadiusProperty =
      AvaloniaProperty.RegisterAttached<AvaloniaObject, CornerRadius>("CornerRadius", typeof(TextFieldAssist));

    public static void SetCornerRadius(AvaloniaObject element, CornerRadius value) => element.SetValue(CornerRadiusProperty, value);
  }
}
