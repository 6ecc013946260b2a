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
