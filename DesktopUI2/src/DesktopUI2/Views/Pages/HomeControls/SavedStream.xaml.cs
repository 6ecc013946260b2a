/*
 * Avalonia user control whose constructor loads the layout from its associated XAML markup.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Pages.HomeControls
{
  public class SavedStream : UserControl
  {
    public SavedStream()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
