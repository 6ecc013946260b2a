// Stand-in for Material.Styles.Card from the Material theme package, which is not served here.
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;

namespace Material.Styles
{
  /// <summary>
  /// A white panel with rounded corners around its content, drawn by the theme's ContentControl template.
  /// </summary>
  public class Card : ContentControl
  {
    static Card()
    {
      BackgroundProperty.OverrideDefaultValue<Card>(Brushes.White);
      CornerRadiusProperty.OverrideDefaultValue<Card>(new CornerRadius(4));
      PaddingProperty.OverrideDefaultValue<Card>(new Thickness(16));
    }

    protected override Type StyleKeyOverride => typeof(ContentControl);
  }
}
