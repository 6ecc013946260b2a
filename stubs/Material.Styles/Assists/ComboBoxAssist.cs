// Stand-in for Material.Styles.Assists.ComboBoxAssist from the Material theme package, which is not served here.
using Avalonia;

namespace Material.Styles.Assists
{
  /// <summary>
  /// The label a combo box carries.
  /// </summary>
  public static class ComboBoxAssist
  {
    public static readonly AttachedProperty<string> LabelProperty =
      AvaloniaProperty.RegisterAttached<AvaloniaObject, string>("Label", typeof(ComboBoxAssist));

    public static void SetLabel(AvaloniaObject element, string value) => element.SetValue(LabelProperty, value);
  }
}
