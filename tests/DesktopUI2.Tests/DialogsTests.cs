/*
 * Drives the family import dialog and the report dialog inside a host window whose content is
 * bound to the main view model's dialog body. Each test checks that ShowDialog puts the dialog
 * into that body, that clicks and typing change what the dialog returns, and that closing clears
 * the body again. The tasks returned by ShowDialog are checked right after a button press with no
 * awaiting, because every press settles the dispatcher before returning.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using DesktopUI2.ViewModels;
using DesktopUI2.Views.Windows.Dialogs;
using Material.Styles;
using Xunit;

namespace DesktopUI2.Tests
{
  public class DialogsTests
  {
    /// <summary>
    /// Builds a fresh dictionary on each call, so a test that reads the symbols after pressing sees
    /// only its own changes. Keys are family names matching the first argument of each Symbol.
    /// </summary>
    private static Dictionary<string, List<Symbol>> LoadedFamilies() => new Dictionary<string, List<Symbol>>
    {
      ["Doors"] = new List<Symbol> { new Symbol("Doors", "Single 900", false), new Symbol("Doors", "Double 1800", false), new Symbol("Doors", "Single 800", true) },
      ["Windows"] = new List<Symbol> { new Symbol("Windows", "Casement", false) }
    };

    /// <summary>
    /// The host's window, which shows the main view model's dialog body.
    /// </summary>
    private static Window HostWindow() => Ui.Show(new ContentControl { [!ContentControl.ContentProperty] = new Binding(nameof(MainViewModel.DialogBody)) }, new MainViewModel());

    /// <summary>
    /// Presses the list item whose content is the family name; First throws if no item shows it.
    /// </summary>
    private static void Choose(Window window, string family)
    {
      window.GetVisualDescendants().OfType<ListBoxItem>().First(i => i.Content as string == family).Press();
    }

    /// <summary>
    /// Finds the text block showing the type name, then presses the first check box under that
    /// block's visual parent.
    /// </summary>
    private static void Check(Window window, string type)
    {
      window.Find<TextBlock>(t => t.Text == type).GetVisualParent().Find<CheckBox>().Press();
    }

    [AvaloniaFact]
    public void ImportFamiliesReturnsTheCheckedTypes()
    {
      var window = HostWindow();
      var dialog = new ImportFamiliesDialog { DataContext = new ImportFamiliesDialogViewModel(LoadedFamilies()) };
      // The task stays pending until a dialog button is pressed; Settle lets the host lay out the
      // dialog body before it is searched.
      var result = dialog.ShowDialog<List<Symbol>>();
      Ui.Settle(window);
      // ShowDialog places the dialog in MainViewModel.Instance.DialogBody, which the host window's
      // bound content then shows.
      Assert.Same(dialog, MainViewModel.Instance.DialogBody);

      Choose(window, "Windows");
      Check(window, "Casement");
      Choose(window, "Doors");
      // Typing single narrows the Doors list before the check, so Single 900 is found among the
      // filtered rows.
      window.Find<TextBox>(t => t.Watermark == "Search types").Type("single");
      Check(window, "Single 900");
      // After one type is checked in each of two families, the window shows the text 2.
      Assert.True(window.Shows("2"));
      window.Find<Button>(b => b.Content as string == "Import").Press();

      Assert.True(result.IsCompleted);
      Assert.Equal(new[] { "Casement", "Single 900" }, result.Result.Select(s => s.Name));
      Assert.Null(MainViewModel.Instance.DialogBody);
    }

    [AvaloniaFact]
    public void ImportFamiliesSearchesChecksAllAndCancels()
    {
      var window = HostWindow();
      var families = LoadedFamilies();
      var dialog = new ImportFamiliesDialog { DataContext = new ImportFamiliesDialogViewModel(families) };
      var result = dialog.ShowDialog<List<Symbol>>();
      Ui.Settle(window);

      Choose(window, "Doors");
      // An upper-case query still matches both Single types and hides Double 1800, so the search
      // ignores case.
      window.Find<TextBox>(t => t.Watermark == "Search types").Type("SINGLE");
      Assert.True(window.Shows("Single 900") && window.Shows("Single 800"));
      Assert.False(window.Shows("Double 1800"));
      window.Find<FloatingButton>(b => ToolTip.GetTip(b) as string == "Clear").Press();
      Assert.True(window.Shows("Double 1800"));

      // Presses the first unchecked check box in visual order. The families dictionary is the one
      // handed to the view model, so the test reads the resulting flags straight from its Doors
      // symbols.
      window.Find<CheckBox>(c => c.IsChecked == false).Press();
      Assert.Equal(new[] { true, true, false }, families["Doors"].Select(s => s.isChecked));
      window.Find<Button>(b => b.Content as string == "Cancel").Press();
      // Cancel completes the task with null rather than with a list.
      Assert.Null(result.Result);
      Assert.Null(MainViewModel.Instance.DialogBody);
    }

    [AvaloniaFact]
    public void ReportDialogShowsOnlyTheErrorsThereAreAndClosesWithNull()
    {
      var host = new Host();
      var window = HostWindow();
      // An anonymous object with only the members the report view binds; with these counts, the
      // first of the three expanders is expected hidden and the other two visible.
      var report = new { OperationErrorsCount = 0, ConversionErrorsCount = 2, ConversionErrorsString = "Wall: no material", ConversionLogString = "Converted 10" };
      var dialog = new DesktopUI2.Views.Windows.Report { DataContext = new { Report = report, GetHelpCommand = host.Command("Help") } };
      var result = dialog.ShowDialog<object>();
      Ui.Settle(window);

      var sections = window.GetVisualDescendants().OfType<Expander>().ToList();
      Assert.Equal(new[] { false, true, true }, sections.Select(e => e.IsVisible));
      // Expands the second section and settles before its text box is read.
      sections[1].IsExpanded = true;
      Ui.Settle(window);
      Assert.Equal("Wall: no material", sections[1].Find<TextBox>().Text);
      window.Find<Button>(b => b.Content as string == "Get help on the forum 🤷\u200D").Press();
      window.Find<Button>(b => b.Content as string == "Close").Press();

      // The help command runs with no parameter, so Host.Command records its name followed by a
      // single space.
      Assert.Equal(new[] { "Help " }, host.Calls);
      Assert.True(result.IsCompleted);
      Assert.Null(result.Result);
      Assert.Null(MainViewModel.Instance.DialogBody);
    }
  }
}
