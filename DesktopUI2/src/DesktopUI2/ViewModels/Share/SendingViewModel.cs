using System.Diagnostics;
using System.Reactive;
using Avalonia.Input.Platform;
using ReactiveUI;

namespace DesktopUI2.ViewModels.Share
{
  /// <summary>
  /// The Sending page: the progress of the host's send, then what was sent, to view online or copy.
  /// </summary>
  public class SendingViewModel : ReactiveObject, IRoutableViewModel
  {
    private bool _sendComplete;

    public SendingViewModel(IScreen hostScreen)
    {
      HostScreen = hostScreen;
      ViewOnlineCommand = ReactiveCommand.Create(() => { Process.Start(new ProcessStartInfo(Url) { UseShellExecute = true }); });
      CopyCommand = ReactiveCommand.CreateFromTask(() => Clipboard.SetTextAsync(Url));
    }

    public IScreen HostScreen { get; }

    public string UrlPathSegment => "sending";

    public ProgressViewModel Progress { get; } = new ProgressViewModel();

    /// <summary>
    /// The address of what the host sent.
    /// </summary>
    public string Url { get; set; }

    /// <summary>
    /// The clipboard of the window that shows the page, which the page hands on.
    /// </summary>
    public IClipboard Clipboard { get; set; }

    public bool SendComplete
    {
      get => _sendComplete;
      set => this.RaiseAndSetIfChanged(ref _sendComplete, value);
    }

    public ReactiveCommand<Unit, Unit> ViewOnlineCommand { get; }

    public ReactiveCommand<Unit, Unit> CopyCommand { get; }
  }
}
