using ReactiveUI;

namespace DesktopUI2.ViewModels.Share
{
  /// <summary>
  /// The Share window's screen; it opens on the Sending page, whose progress the host's send reports.
  /// </summary>
  public class ShareViewModel : ReactiveObject, IScreen
  {
    public ShareViewModel(string title)
    {
      TitleFull = "Share - " + title;
      Sending = new SendingViewModel(this);
      Router.Navigate.Execute(Sending);
    }

    public RoutingState Router { get; } = new RoutingState();

    public string TitleFull { get; }

    public SendingViewModel Sending { get; }
  }
}
