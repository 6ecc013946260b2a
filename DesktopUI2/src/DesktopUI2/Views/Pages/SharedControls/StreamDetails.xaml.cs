/*
 * Avalonia user control that loads its layout from XAML markup when constructed.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Pages.SharedControls
{
  public class StreamDetails : UserControl
  {
    public StreamDetails()
    {
      this.InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
