namespace DesktopUI2.Models.Settings
{
  public class CheckBoxSetting : ISetting
  {
    public string Name { get; set; }

    public string Description { get; set; }

    public string Icon { get; set; }

    public string Summary { get; set; }

    public bool IsChecked { get; set; }
  }
}
