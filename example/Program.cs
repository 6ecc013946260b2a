using System;
using System.Linq;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.ReactiveUI;
using DesktopUI2;
using DesktopUI2.ViewModels.Share;
using DesktopUI2.Views;

namespace Example
{
  /// <summary>
  /// The host's part: starts the library's App on the desktop, opens the Share window and plays a send.
  /// Arguments: the URL of what is sent, then the names of the items to send.
  /// </summary>
  public static class Program
  {
    [STAThread]
    public static int Main(string[] args)
    {
      var url = args.Length > 0 ? args[0] : "http://localhost/streams/example";
      var items = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "Walls", "Floors", "Windows" };
      return AppBuilder.Configure<App>().UsePlatformDetect().UseReactiveUI()
        .StartWithClassicDesktopLifetime(args, lifetime => lifetime.Startup += (_, _) =>
        {
          var share = new ShareViewModel("Example host");
          new Share { DataContext = share }.Show();
          _ = Send(share.Sending, url, items);
        });
    }

    private static async Task Send(SendingViewModel sending, string url, string[] items)
    {
      var progress = sending.Progress;
      progress.ProgressTitle = "Sending";
      progress.Max = items.Length;
      progress.IsProgressing = true;
      for (var i = 0; i < items.Length; i++)
      {
        if (progress.CancellationTokenSource.IsCancellationRequested)
        {
          progress.ProgressSummary = "Cancelled";
          progress.IsProgressing = false;
          return;
        }
        progress.ProgressSummary = $"Sending {items[i]} ({i + 1} of {items.Length})";
        progress.Value = i + 1;
        await Task.Delay(1000);
      }
      progress.IsProgressing = false;
      sending.Url = url;
      sending.SendComplete = true;
    }
  }
}
