// Stand-in for Material.Styles.ColorZone from the Material theme package, which is not served here.
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;

namespace Material.Styles
{
  public enum ColorZoneMode
  {
    Standard,
    PrimaryMid
  }

  /// <summary>
  /// A zone of colour around its content: the card background, or the application's primary colour for PrimaryMid.
  /// </summary>
  public class ColorZone : ContentControl
  {
    public static readonly StyledProperty<ColorZoneMode> ModeProperty =
      AvaloniaProperty.Register<ColorZone, ColorZoneMode>(nameof(Mode));

    private IDisposable _background;

    public ColorZone()
    {
      ShowMode();
    }

    public ColorZoneMode Mode
    {
      get => GetValue(ModeProperty);
      set => SetValue(ModeProperty, value);
    }

    protected override Type StyleKeyOverride => typeof(ContentControl);

    protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
    {
      base.OnPropertyChanged(change);
      if (change.Property == ModeProperty)
        ShowMode();
    }

    private void ShowMode()
    {
      _background?.Dispose();
      var key = Mode == ColorZoneMode.PrimaryMid ? "PrimaryHueMidBrush" : "MaterialDesignCardBackground";
      _background = Bind(BackgroundProperty, this.GetResourceObservable(key), BindingPriority.Style);
    }
  }
}
