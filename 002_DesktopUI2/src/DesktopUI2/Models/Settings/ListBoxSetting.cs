using System.Collections.Generic;

namespace DesktopUI2.Models.Settings
{
  public class ListBoxSetting : ISetting
  {
    public string Name { get; set; }

    public string Description { get; set; }

    public string Icon { get; set; }

    public string Summary { get; set; }

    public List<string> Values { get; set; }

    public string Selection { get; set; }
  }
}
