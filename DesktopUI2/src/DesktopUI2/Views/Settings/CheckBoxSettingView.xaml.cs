/*
 * Settings control whose constructor only loads its matching XAML markup and holds no other logic.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace DesktopUI2.Views.Settings
{
  public class CheckBoxSettingView : UserControl
  {
    public CheckBoxSettingView()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Fills this control from its XAML; without this call the view would render empty.
    /// </summary>
    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
