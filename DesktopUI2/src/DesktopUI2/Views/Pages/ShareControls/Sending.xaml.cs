using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.ReactiveUI;
using DesktopUI2.ViewModels.Share;

namespace DesktopUI2.Views.Pages.ShareControls
{
  public class Sending : ReactiveUserControl<SendingViewModel>
  {

    public Sending()
    {
      this.InitializeComponent();
      // Copy URL puts the address on the clipboard of the window that shows this page.
      AttachedToVisualTree += (_, e) => ViewModel.Clipboard = ((TopLevel)e.Root).Clipboard;
    }

    /// <summary>
    /// Loads the matching Sending.xaml markup; without it the control shows nothing.
    /// </summary>
    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
