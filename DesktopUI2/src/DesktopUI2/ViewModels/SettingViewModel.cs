using Avalonia.Controls;
using DesktopUI2.Models.Settings;
using DesktopUI2.Views.Settings;
using ReactiveUI;

namespace DesktopUI2.ViewModels
{
  /// <summary>
  /// Shows one setting in the view for its kind: a check box, or a list to pick a value from.
  /// </summary>
  public class SettingViewModel : ReactiveObject
  {
    public SettingViewModel(Setting setting)
    {
      Setting = setting;
      if (setting is ListBoxSetting)
        SettingView = new ListBoxSettingView { DataContext = this };
      else
        SettingView = new CheckBoxSettingView { DataContext = this };
    }

    public Setting Setting { get; }

    /// <summary>
    /// The value picked for a list setting, kept in the setting.
    /// </summary>
    public string Selection
    {
      get => (Setting as ListBoxSetting)?.Selection;
      set
      {
        ((ListBoxSetting)Setting).Selection = value;
        this.RaisePropertyChanged();
      }
    }

    public UserControl SettingView { get; }
  }
}
