/*
 * Avalonia user control whose visual content comes from loading its paired XAML when constructed.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Controls.StreamEditControls
{
  public class Comments : UserControl
  {
    public Comments()
    {
      this.InitializeComponent();
    }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }
  }
}
