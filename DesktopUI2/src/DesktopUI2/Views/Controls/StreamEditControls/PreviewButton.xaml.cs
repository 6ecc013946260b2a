using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Controls.StreamEditControls
{
  /// <summary>
  /// Code-behind only loads the XAML; the button previews the report row it stands in.
  /// </summary>
  public class PreviewButton : UserControl
  {
    public PreviewButton()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
