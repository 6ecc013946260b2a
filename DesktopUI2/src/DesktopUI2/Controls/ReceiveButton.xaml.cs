/*
 * Avalonia user control that builds its visual content from its matching XAML when constructed.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Controls
{
  public class ReceiveButton : UserControl
  {
    public ReceiveButton()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
