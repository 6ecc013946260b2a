/*
 * Backs a reactive window typed to ShareViewModel; the constructor loads the paired XAML markup
 * into it.
 */
using Avalonia;
using Avalonia.Markup.Xaml;
using Avalonia.ReactiveUI;
using Avalonia.Controls;
using DesktopUI2.ViewModels.Share;

namespace DesktopUI2.Views
{
  public class Share : ReactiveWindow<ShareViewModel>
  {

    public Share()
    {
      this.InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
