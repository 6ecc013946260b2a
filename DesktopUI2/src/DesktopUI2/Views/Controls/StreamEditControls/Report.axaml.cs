/*
 * Avalonia user control that builds its contents by loading its matching XAML markup when
 * constructed.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Controls.StreamEditControls
{
  public partial class Report : UserControl
  {
    public Report()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
