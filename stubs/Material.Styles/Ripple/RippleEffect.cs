// Stand-in for Material.Ripple.RippleEffect from the Material theme package, which is not served here.
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Media;

namespace Material.Ripple
{
  /// <summary>
  /// Shows its content, and a flash of RippleFill at RippleOpacity while it is pressed.
  /// </summary>
  public class RippleEffect : ContentControl
  {
    public static readonly StyledProperty<IBrush> RippleFillProperty =
      AvaloniaProperty.Register<RippleEffect, IBrush>(nameof(RippleFill));

    public static readonly StyledProperty<double> RippleOpacityProperty =
      AvaloniaProperty.Register<RippleEffect, double>(nameof(RippleOpacity), 0.5);

    private TopLevel _pressedIn;

    static RippleEffect()
    {
      AffectsRender<RippleEffect>(RippleFillProperty, RippleOpacityProperty);
    }

    public IBrush RippleFill
    {
      get => GetValue(RippleFillProperty);
      set => SetValue(RippleFillProperty, value);
    }

    public double RippleOpacity
    {
      get => GetValue(RippleOpacityProperty);
      set => SetValue(RippleOpacityProperty, value);
    }

    protected override Type StyleKeyOverride => typeof(ContentControl);

    protected override void OnPointerPressed(PointerPressedEventArgs e)
    {
      base.OnPointerPressed(e);
      // A button around this captures the pointer, so the release is watched where it starts, at the top level.
      _pressedIn = TopLevel.GetTopLevel(this);
      _pressedIn?.AddHandler(PointerReleasedEvent, OnReleased, RoutingStrategies.Tunnel, true);
      InvalidateVisual();
    }

    private void OnReleased(object sender, PointerReleasedEventArgs e)
    {
      _pressedIn.RemoveHandler(PointerReleasedEvent, OnReleased);
      _pressedIn = null;
      InvalidateVisual();
    }

    public override void Render(DrawingContext context)
    {
      base.Render(context);
      if (_pressedIn != null && RippleFill != null)
      {
        using (context.PushOpacity(RippleOpacity))
          context.FillRectangle(RippleFill, new Rect(Bounds.Size));
      }
    }
  }
}
