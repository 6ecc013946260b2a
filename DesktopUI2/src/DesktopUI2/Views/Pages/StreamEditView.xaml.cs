using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Pages
{
  /// <summary>
  /// The page of a saved stream: its comments, which ask this page's data context whether a comment's view can open.
  /// </summary>
  public class StreamEditView : UserControl
  {
    public StreamEditView()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
