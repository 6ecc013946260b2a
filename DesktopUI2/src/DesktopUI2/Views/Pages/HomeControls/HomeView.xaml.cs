using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Pages.HomeControls
{
  /// <summary>
  /// The home page: the stream list, whose buttons call this page's data context's commands.
  /// </summary>
  public class HomeView : UserControl
  {
    public HomeView()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
