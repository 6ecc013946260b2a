/*
 * A setting whose whole value is whether its box is checked.
 */
namespace DesktopUI2.Models.Settings
{
  public class CheckBoxSetting : Setting
  {
    public bool IsChecked { get; set; }
  }
}
