// Stand-in for Material.Icons.Avalonia.MaterialIconExt: the served Material.Icons.Avalonia needs Avalonia 12.
using System;
using Avalonia.Markup.Xaml;

namespace Material.Icons.Avalonia
{
  /// <summary>
  /// Gives a MaterialIcon of its Kind, Size wide and high.
  /// </summary>
  public class MaterialIconExt : MarkupExtension
  {
    public MaterialIconKind Kind { get; set; }

    public double? Size { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      var icon = new MaterialIcon { Kind = Kind };
      if (Size is double size)
        icon.Width = icon.Height = size;
      return icon;
    }
  }
}
