/*
 * Opens the settings window over a host holding one check box setting and one list box setting.
 * The window's combo box switches between the two settings, and the test checks that each
 * setting's view writes back to its model. It also checks that Save runs with the window as its
 * parameter.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using DesktopUI2.Models.Settings;
using DesktopUI2.ViewModels;
using DesktopUI2.Views.Settings;
using DesktopUI2.Views.Windows;
using Material.Icons;
using Material.Icons.Avalonia;
using Xunit;

namespace DesktopUI2.Tests
{
  /// <summary>
  /// Adds the settings list and a Save command, which records into Calls like every other Host
  /// command.
  /// </summary>
  public class SettingsHost : Host
  {
    public SettingsHost() => SaveCommand = Command("Save");

    public List<SettingViewModel> Settings { get; set; }
    public ICommand SaveCommand { get; }
  }

  public class SettingsTests
  {
    [AvaloniaFact]
    public void SettingsWindowShowsEachSettingInItsViewAndSaves()
    {
      var checkBox = new CheckBoxSetting { Name = "Receive as reference", Icon = "Link" };
      var listBox = new ListBoxSetting { Name = "Reference point", Icon = "MapMarker", Values = new List<string> { "Internal origin", "Survey point" } };
      var host = new SettingsHost { Settings = new List<SettingViewModel> { new SettingViewModel(checkBox), new SettingViewModel(listBox) } };
      var window = new Settings { DataContext = host };
      window.Show();
      Ui.Settle(window);

      Assert.Equal(MaterialIconKind.Link, window.Find<ComboBox>().Find<MaterialIcon>().Kind);
      window.Find<CheckBoxSettingView>().Find<CheckBox>().Press();
      Assert.True(checkBox.IsChecked);

      // Index 1 selects the list box setting, so its view replaces the check box view before the
      // next lookup.
      window.Find<ComboBox>().SelectedIndex = 1;
      Ui.Settle(window);
      Assert.True(window.Shows("Reference point"));
      window.Find<ListBoxSettingView>().Find<ComboBox>().SelectedItem = "Survey point";
      Assert.Equal("Survey point", listBox.Selection);

      window.Find<Button>(b => b.Content as string == "Save").Press();
      // The recorded entry is the name, a space and the window's ToString, which shows the
      // command's parameter is the window itself.
      Assert.Equal(new[] { "Save " + window }, host.Calls);
    }
  }
}
