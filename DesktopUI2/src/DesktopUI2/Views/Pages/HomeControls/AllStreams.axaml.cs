/*
 * Avalonia user control whose visual content comes entirely from its paired XAML, loaded in the
 * constructor.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Pages.HomeControls
{
  public class AllStreams : UserControl
  {
    public AllStreams()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
