// Stand-in for Material.Styles.MaterialUnderline from the Material theme package, which is not served here.
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;

namespace Material.Styles
{
  /// <summary>
  /// The line a Material text field draws under its text, where a template places it.
  /// </summary>
  public class MaterialUnderline : Control
  {
    public override void Render(DrawingContext context)
    {
      context.FillRectangle(Brushes.Gray, new Rect(0, Bounds.Height - 1, Bounds.Width, 1));
    }
  }
}
