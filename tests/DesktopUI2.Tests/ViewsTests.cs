/*
 * Plain host classes stand in for the view models that the views bind, and each test shows one
 * view over such a host. The test works the view with the Ui helpers and checks what is drawn and
 * which commands ran. Commands come from Host.Command, which appends the command name and
 * parameter to Calls, so the list's order is the order of presses. Some tests pass anonymous
 * objects as data context, because the views bind by member name. The last test calls the value
 * converters directly, without a window.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.VisualTree;
using DesktopUI2.Controls;
using DesktopUI2.ViewModels;
using DesktopUI2.Views.Controls.StreamEditControls;
using DesktopUI2.Views.Converters;
using DesktopUI2.Views.Mappings.Controls;
using DesktopUI2.Views.Pages;
using DesktopUI2.Views.Pages.HomeControls;
using DesktopUI2.Views.Pages.SharedControls;
using Material.Icons;
using Material.Icons.Avalonia;
using Material.Styles;
using ReactiveUI;
using Xunit;

namespace DesktopUI2.Tests
{
  /// <summary>
  /// The host's data, as plain objects with the members the views bind.
  /// </summary>
  public class Host : ReactiveObject
  {
    /// <summary>
    /// All commands of one host share this list, so it holds every call in press order.
    /// </summary>
    public List<string> Calls { get; } = new List<string>();

    /// <summary>
    /// Each execution adds the name, a space and the parameter's ToString; a null parameter leaves
    /// the trailing space, giving entries such as New followed by a space.
    /// </summary>
    public ICommand Command(string name) => ReactiveCommand.Create<object>(parameter => Calls.Add($"{name} {parameter}"));
  }

  /// <summary>
  /// The lower-case members match the names the stream views bind.
  /// </summary>
  public class StreamData
  {
    public string name { get; set; }
    public string description { get; set; }
    public string id { get; set; }
    public string role { get; set; }
    public List<string> collaborators { get; set; }
    public int commentCount { get; set; }
    public int favoritesCount { get; set; }
    /// <summary>
    /// ToString returns the name, so a command given a stream as parameter records entries such as
    /// Send Tower.
    /// </summary>
    public override string ToString() => name;
  }

  /// <summary>
  /// These are plain auto-properties without change notification, so tests set them before the view
  /// is shown.
  /// </summary>
  public class HomeHost : Host
  {
    public HomeHost()
    {
      ClearSearchCommand = Command("Clear");
      ViewOnlineCommand = Command("ViewOnline");
      SendCommand = Command("Send");
      ReceiveCommand = Command("Receive");
      NewStreamCommand = Command("New");
      AddFromUrlCommand = Command("AddFromUrl");
    }

    public List<StreamData> Streams { get; set; }
    public bool InProgress { get; set; }
    public string SearchQuery { get; set; }
    public ICommand ClearSearchCommand { get; }
    public ICommand ViewOnlineCommand { get; }
    public ICommand SendCommand { get; }
    public ICommand ReceiveCommand { get; }
    public ICommand NewStreamCommand { get; }
    public ICommand AddFromUrlCommand { get; }
  }

  public class CardHost : Host
  {
    public CardHost()
    {
      SendCommand = Command("Send");
      ReceiveCommand = Command("Receive");
      CancelSendOrReceive = Command("Cancel");
      // The same command is exposed under both names, so a Cancel press records Cancel whichever
      // name the view binds.
      CancelSendOrReceiveCommand = CancelSendOrReceive;
      CloseNotificationCommand = Command("CloseNotification");
      // Anonymous items with Header and Command stand in for menu entries.
      MenuItems = new[] { new { Header = "Edit", Command = Command("Edit") } };
    }

    public StreamData Stream { get; set; }
    public object StreamState { get; set; }
    /// <summary>
    /// A real ProgressViewModel, so that setting IsProgressing or the summary changes the bound
    /// controls after a settle, as the tests check.
    /// </summary>
    public ProgressViewModel Progress { get; } = new ProgressViewModel();
    public string LastUpdated { get; set; }
    public string LastUsed { get; set; }
    public object[] MenuItems { get; }
    public bool ShowNotification { get; set; }
    public string Notification { get; set; }
    public ICommand SendCommand { get; }
    public ICommand ReceiveCommand { get; }
    public ICommand CancelSendOrReceive { get; }
    public ICommand CancelSendOrReceiveCommand { get; }
    public ICommand CloseNotificationCommand { get; }
  }

  public class ReportRow
  {
    public string Icon { get; set; }
    public string Name { get; set; }
    public string Id { get; set; }
    public string Log { get; set; }
    public IBrush Color { get; set; }
    public double Opacity { get; set; }
    /// <summary>
    /// ToString returns Id, so a preview press on this row records Preview d1.
    /// </summary>
    public override string ToString() => Id;
  }

  public class Family
  {
    public string Name { get; set; }
    public List<string> Types { get; set; }
  }

  /// <summary>
  /// Only SelectedFamily raises change notification, and the types box depends on it to show the
  /// chosen family's types; the other selections are only written by bindings.
  /// </summary>
  public class MappingHost : ReactiveObject
  {
    private Family _selectedFamily;

    public List<Family> Families { get; set; }
    public List<string> Levels { get; set; }
    public string SelectedType { get; set; }
    public string SelectedLevel { get; set; }

    public Family SelectedFamily
    {
      get => _selectedFamily;
      set => this.RaiseAndSetIfChanged(ref _selectedFamily, value);
    }
  }

  public class ViewsTests
  {
    [AvaloniaFact]
    public void StreamListCallsTheHomeViewCommandsWithTheStream()
    {
      // The reviewer stream is second, and the test expects its send button to be disabled.
      var host = new HomeHost { Streams = new List<StreamData> { new StreamData { name = "Tower", role = "stream:owner" }, new StreamData { name = "Bridge", role = "stream:reviewer" } } };
      var window = Ui.Show(new HomeView(), host);
      Assert.True(window.Shows("Owner"));
      Assert.True(window.Shows("Reviewer"));

      var items = window.GetVisualDescendants().OfType<ListBoxItem>().ToList();
      Assert.False(items[1].WithTip<FloatingButton>("Send to this stream").IsEnabled);
      items[0].Hover();
      items[0].WithTip<FloatingButton>("Send to this stream").Press();
      items[0].WithTip<FloatingButton>("Receive from this stream").Press();
      items[0].WithTip<FloatingButton>("View Online").Press();
      window.Find<Button>(b => b.Command == host.NewStreamCommand).Press();
      window.Find<Button>(b => b.Command == host.AddFromUrlCommand).Press();
      window.Find<TextBox>(t => t.Watermark == "Search streams").Type("tow");
      // SearchQuery still reads tow after Clear, because this Clear command only records the call.
      window.Find<Button>(b => b.Command == host.ClearSearchCommand).Press();

      Assert.Equal("tow", host.SearchQuery);
      // Row commands get the row's stream as parameter, while toolbar commands get none.
      Assert.Equal(new[] { "Send Tower", "Receive Tower", "ViewOnline Tower", "New ", "AddFromUrl ", "Clear " }, host.Calls);
    }

    [AvaloniaFact]
    public void SavedStreamCardShowsSenderOrReceiverAndItsProgress()
    {
      var sender = new CardHost
      {
        Stream = new StreamData { name = "Tower" },
        StreamState = new { IsReceiver = false, BranchName = "main", CommitMessage = "First floor", Filter = new { Icon = "Filter", Name = "Selection" } },
        LastUpdated = "Updated today",
        ShowNotification = true,
        Notification = "Sent 12 objects"
      };
      // The receiver state has a commit id but no commit message, so the card shows the id and
      // hides the message box.
      var receiver = new CardHost { Stream = new StreamData { name = "Bridge" }, StreamState = new { IsReceiver = true, BranchName = "main", CommitId = "c0ffee" } };
      var sending = Ui.Show(new SavedStream(), sender);
      var receiving = Ui.Show(new SavedStream(), receiver);

      Assert.True(sending.Shows("Selection") && sending.Shows("Updated today") && sending.Shows("Sent 12 objects"));
      Assert.False(sending.Shows("c0ffee"));
      Assert.Equal("First floor", sending.Find<TextBox>(t => t.Watermark == "Commit message").Text);
      Assert.True(receiving.Shows("c0ffee"));
      Assert.False(receiving.Find<TextBox>(t => t.Watermark == "Commit message").IsVisible);
      Assert.Equal("Edit", sending.Find<MenuItem>().Header);
      receiving.WithTip<FloatingButton>("Receive").Press();
      Assert.Equal(new[] { "Receive " }, receiver.Calls);

      sending.WithTip<FloatingButton>("Send").Press();
      sending.WithTip<FloatingButton>("Close notification").Press();
      // Progress is set only after the send and close presses, so the disabled send button is
      // checked against a card that is progressing.
      sender.Progress.ProgressSummary = "Sending 3 of 12";
      sender.Progress.IsProgressing = true;
      Ui.Settle(sending);
      Assert.True(sending.Shows("Sending 3 of 12"));
      Assert.False(sending.WithTip<FloatingButton>("Send").IsEnabled);
      // The progress bar is picked by its Circle style class.
      Assert.True(sending.Find<ProgressBar>(p => p.Classes.Contains("Circle")).IsVisible);
      sending.WithTip<FloatingButton>("Cancel").Press();
      // Send, close notification and cancel all run with no parameter.
      Assert.Equal(new[] { "Send ", "CloseNotification ", "Cancel " }, sender.Calls);
    }

    [AvaloniaFact]
    public void CommentsShowRepliesAndOpenViewWhereTheStreamEditViewAllowsIt()
    {
      // One comment with one reply; RepliesCount is given as ready-made text.
      var comment = new { Text = "Check this beam", RepliesCount = "1 reply", Replies = new List<object> { new { Text = "Fixed" } } };
      // The three views differ only in UseFe2, CanOpenCommentsIn3DView and the comment list;
      // allowed and denied hold the same comment.
      var none = Ui.Show(new StreamEditView(), new { UseFe2 = true, Comments = new List<object>() });
      var allowed = Ui.Show(new StreamEditView(), new { UseFe2 = false, CanOpenCommentsIn3DView = true, Comments = new List<object> { comment } });
      var denied = Ui.Show(new StreamEditView(), new { UseFe2 = false, CanOpenCommentsIn3DView = false, Comments = new List<object> { comment } });

      // With UseFe2 true, the empty message names a Project instead of a Stream.
      Assert.True(none.Shows("💬 There are no comments yet on this Project!"));
      Assert.False(allowed.Shows("💬 There are no comments yet on this Stream!"));
      foreach (var window in new[] { allowed, denied })
      {
        // Each comment's expander is opened and settled, so its replies and actions are laid out
        // and can be found.
        window.Find<Expander>().IsExpanded = true;
        Ui.Settle(window);
      }
      Assert.True(allowed.Shows("Check this beam") && allowed.Shows("Fixed") && allowed.Shows("OPEN VIEW"));
      // The PrimaryMid colour zone is hidden when opening comments in 3D is not allowed.
      Assert.False(denied.Find<ColorZone>(z => z.Mode == ColorZoneMode.PrimaryMid).IsVisible);
    }

    [AvaloniaFact]
    public void ReportRowsShowTheirLogAndPreviewThroughTheReportDataContext()
    {
      var host = new Host();
      var failed = new ReportRow { Icon = "AlertCircle", Name = "Wall", Id = "w1", Log = "Could not convert", Color = Brushes.Red, Opacity = 1 };
      var skipped = new ReportRow { Icon = "Check", Name = "Door", Id = "d1", Opacity = 0.5 };
      // The view reads FilteredReport and PreviewCommand from the anonymous data context.
      var window = Ui.Show(new Report(), new { FilteredReport = new[] { failed, skipped }, PreviewCommand = host.Command("Preview") });

      Assert.True(window.Shows("Wall") && window.Shows("w1") && window.Shows("Door"));
      var log = window.Find<TextBlock>(t => t.Text == "Could not convert");
      Assert.Equal(Brushes.Red, log.Foreground);
      Assert.Equal(MaterialIconKind.AlertCircle, window.Find<MaterialIcon>().Kind);
      // Each row's colour zone takes the row's Opacity: 1.0 for the failed row and 0.5 for the
      // skipped one.
      Assert.Equal(new[] { 1.0, 0.5 }, window.GetVisualDescendants().OfType<ColorZone>().Select(z => z.Opacity));
      // The text blocks indented by 35 are visible only for the row that has a log.
      Assert.Equal(new[] { true, false }, window.GetVisualDescendants().OfType<TextBlock>().Where(t => t.Margin.Left == 35).Select(t => t.IsVisible));
      // The last preview button belongs to the skipped row, so the recorded parameter is d1.
      window.GetVisualDescendants().OfType<PreviewButton>().Last().Find<FloatingButton>().Press();
      Assert.Equal(new[] { "Preview d1" }, host.Calls);
    }

    [AvaloniaFact]
    public void MappingListsTheTypesOfTheChosenFamily()
    {
      var host = new MappingHost
      {
        Families = new List<Family> { new Family { Name = "Doors", Types = new List<string> { "Single", "Double" } }, new Family { Name = "Windows", Types = new List<string> { "Casement" } } },
        Levels = new List<string> { "Level 0", "Level 1" }
      };
      var window = Ui.Show(new RevitBasic(), host);
      // In visual order the boxes are family, type and level, as the assertions below use them.
      var boxes = window.GetVisualDescendants().OfType<ComboBox>().ToList();

      boxes[0].SelectedIndex = 1;
      Ui.Settle(window);
      Assert.Same(host.Families[1], host.SelectedFamily);
      // Selecting Windows at index 1 leaves only Casement in the types box.
      Assert.Equal(new[] { "Casement" }, boxes[1].Items.Cast<string>());
      boxes[1].SelectedIndex = 0;
      boxes[2].SelectedIndex = 1;
      Assert.Equal("Casement", host.SelectedType);
      Assert.Equal("Level 1", host.SelectedLevel);
    }

    [AvaloniaFact]
    public void StreamDetailsShowCountsRoleAndId()
    {
      var stream = new StreamData { id = "a1b2", role = "stream:contributor", collaborators = new List<string> { "ana", "bo" }, commentCount = 5, favoritesCount = 7 };
      var window = Ui.Show(new StreamDetails(), new { Stream = stream });

      // The counts come first: two collaborators, five comments and seven favourites. The role
      // follows, passed through the role converter, then the id, with separators between.
      Assert.Equal(new[] { "2", "5", "7", " - ", "Contributor", " - ", "a1b2" }, window.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text));
    }

    [AvaloniaFact]
    public void ReceiveButtonIsDisabledWhileProgressingAndOffersCancel()
    {
      var host = new CardHost();
      var window = Ui.Show(new ReceiveButton(), host);
      // Pressed while idle, so the receive command records one call.
      window.WithTip<FloatingButton>("Receive from this stream and saves it").Press();
      // Cancel stays hidden until progress starts.
      Assert.False(window.WithTip<FloatingButton>("Cancel").IsVisible);

      host.Progress.IsProgressing = true;
      Ui.Settle(window);
      Assert.False(window.WithTip<FloatingButton>("Receive from this stream and saves it").IsEnabled);
      Assert.True(window.Find<ProgressBar>().IsVisible);
      window.WithTip<FloatingButton>("Cancel").Press();
      Assert.Equal(new[] { "Receive ", "Cancel " }, host.Calls);
    }

    [Fact]
    public void ConvertersFollowTheirRules()
    {
      var culture = CultureInfo.InvariantCulture;
      var role = new RoleValueConverter();
      // Each role maps to a title, and null gives an empty string.
      Assert.Equal(new object[] { "Owner", "Contributor", "Reviewer", "" }, new[] { "stream:owner", "stream:contributor", "stream:reviewer", null }.Select(r => role.Convert(r, typeof(string), null, culture)));
      var canSend = new RoleCanSendValueConverter();
      // Only owner and contributor can send; reviewer and null cannot.
      Assert.Equal(new object[] { true, true, false, false }, new[] { "stream:owner", "stream:contributor", "stream:reviewer", null }.Select(r => canSend.Convert(r, typeof(bool), null, culture)));
      var opacity = new StringOpacityValueConverter();
      // Any non-empty text gives full opacity, while empty and null give half.
      Assert.Equal(new object[] { 1.0, 0.5, 0.5 }, new[] { "log", "", null }.Select(t => opacity.Convert(t, typeof(double), null, culture)));

      var fe2 = new Fe2TextValueConverter();
      // With true, the parameter's stream wording becomes the project wording shown; with false,
      // the parameter comes back unchanged.
      Assert.Equal("Send to this Project's models and versions, PROJECTS", fe2.Convert(true, typeof(string), "Send to this Stream's branches and commits, STREAMS", culture));
      Assert.Equal("Send to this Stream", fe2.Convert(false, typeof(string), "Send to this Stream", culture));

      var enumBoolean = new EnumBooleanConverter();
      // The parameter names the enum member, and only a matching value converts to true.
      // Converting false back gives DoNothing, so the binding keeps its current value.
      Assert.Equal(true, enumBoolean.Convert(BindingMode.TwoWay, typeof(bool), "TwoWay", culture));
      Assert.Equal(false, enumBoolean.Convert(BindingMode.OneWay, typeof(bool), "TwoWay", culture));
      Assert.Equal(BindingMode.TwoWay, enumBoolean.ConvertBack(true, typeof(BindingMode), "TwoWay", culture));
      Assert.Equal(BindingOperations.DoNothing, enumBoolean.ConvertBack(false, typeof(BindingMode), "TwoWay", culture));

      var emptyFalse = new EmptyFalseValueConverter();
      // Null, an empty string, zero and an empty list give false; non-empty text, a non-zero
      // number and a non-empty array give true.
      Assert.Equal(new object[] { false, false, false, false, true, true, true }, new object[] { null, "", 0, new List<int>(), "error", 2, new[] { 1 } }.Select(v => emptyFalse.Convert(v, typeof(bool), null, culture)));
    }
  }
}
