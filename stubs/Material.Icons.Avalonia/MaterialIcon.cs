// Stand-in for Material.Icons.Avalonia.MaterialIcon: the served Material.Icons.Avalonia needs Avalonia 12.
// The icons' paths come from the served package Material.Icons.
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Media;

namespace Material.Icons.Avalonia
{
  /// <summary>
  /// Draws the path of its Kind in its Foreground, scaled to its size.
  /// </summary>
  public class MaterialIcon : Control
  {
    public static readonly StyledProperty<MaterialIconKind> KindProperty =
      AvaloniaProperty.Register<MaterialIcon, MaterialIconKind>(nameof(Kind));

    public static readonly StyledProperty<IBrush> ForegroundProperty =
      TextElement.ForegroundProperty.AddOwner<MaterialIcon>();

    static MaterialIcon()
    {
      AffectsRender<MaterialIcon>(KindProperty, ForegroundProperty);
    }

    public MaterialIconKind Kind
    {
      get => GetValue(KindProperty);
      set => SetValue(KindProperty, value);
    }

    public IBrush Foreground
    {
      get => GetValue(ForegroundProperty);
      set => SetValue(ForegroundProperty, value);
    }

    protected override Size MeasureOverride(Size availableSize) => new Size(16, 16);

    public override void Render(DrawingContext context)
    {
      // The icon set draws every path on a 24 by 24 grid.
      var scale = Math.Min(Bounds.Width, Bounds.Height) / 24;
      var offset = Matrix.CreateTranslation((Bounds.Width - 24 * scale) / 2, (Bounds.Height - 24 * scale) / 2);
      using (context.PushTransform(Matrix.CreateScale(scale, scale) * offset))
        context.DrawGeometry(Foreground, null, Geometry.Parse(MaterialIconDataProvider.GetData(Kind)));
    }
  }
}
