// Stand-in for Material.Styles.Assists.ShadowAssist from the Material theme package, which is not served here.
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;

namespace Material.Styles.Assists
{
  public enum ShadowDepth
  {
    Depth0,
    Depth2,
    CenterDepth5
  }

  /// <summary>
  /// The depth of a control's shadow; a Border that has one draws it as its box shadow.
  /// </summary>
  public static class ShadowAssist
  {
    public static readonly AttachedProperty<ShadowDepth> ShadowDepthProperty =
      AvaloniaProperty.RegisterAttached<AvaloniaObject, ShadowDepth>("ShadowDepth", typeof(ShadowAssist));

    public static void SetShadowDepth(AvaloniaObject element, ShadowDepth value) => element.SetValue(ShadowDepthProperty, value);

    static ShadowAssist()
    {
      ShadowDepthProperty.Changed.AddClassHandler<Border>((border, _) => border.BoxShadow = border.GetValue(ShadowDepthProperty) switch
      {
        ShadowDepth.Depth2 => BoxShadows.Parse("0 2 4 0 #40000000"),
        ShadowDepth.CenterDepth5 => BoxShadows.Parse("0 0 16 0 #40000000"),
        _ => default
      });
    }
  }
}
