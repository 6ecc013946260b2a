/*
 * Opens the share window and feeds the sending page's progress model by hand, checking that the
 * bar, the summary and the Cancel button follow it. It then marks the send complete and checks the
 * success text. Finally it checks that the copy command puts the stream URL on the window
 * clipboard.
 */
using Avalonia.Controls;
using Avalonia.Input.Platform;
using Avalonia.Headless.XUnit;
using DesktopUI2.ViewModels.Share;
using DesktopUI2.Views;
using DesktopUI2.Views.Pages.ShareControls;
using Xunit;

namespace DesktopUI2.Tests
{
  public class ShareTests
  {
    [AvaloniaFact]
    public void ShareWindowShowsTheSendThenWhatWasSent()
    {
      var share = new ShareViewModel("Example host");
      var window = new Share { DataContext = share };
      window.Show();
      Ui.Settle(window);
      Assert.Equal("Share - Example host", window.Title);
      var page = window.Find<Sending>();

      var progress = share.Sending.Progress;
      // Max 4 and value 2 must reach the bar as 4.0 and 2.0, so the window is settled first to let
      // the bindings push them.
      progress.Max = 4;
      progress.Value = 2;
      progress.ProgressSummary = "Sending Floors";
      progress.IsProgressing = true;
      Ui.Settle(window);
      var bar = page.Find<ProgressBar>();
      Assert.Equal(new[] { 4.0, 2.0 }, new[] { bar.Maximum, bar.Value });
      Assert.True(page.Shows("Sending Floors"));
      page.Find<Button>(b => b.Content as string == "Cancel").Press();
      // Cancel acts on the progress model's own token source, so the request is visible there
      // without any host command.
      Assert.True(progress.CancellationTokenSource.IsCancellationRequested);

      progress.IsProgressing = false;
      share.Sending.Url = "http://localhost/streams/abc";
      share.Sending.SendComplete = true;
      Ui.Settle(window);
      Assert.True(page.Shows("Done 🎉! Your model has been shared successfully"));
      // The copy button is found by its command rather than by its content.
      page.Find<Button>(b => b.Command == share.Sending.CopyCommand).Press();
      Assert.Equal("http://localhost/streams/abc", window.Clipboard.TryGetTextAsync().Result);
    }
  }
}
