/*
 * A setting offering listed values; Selection holds the picked text.
 */
using System.Collections.Generic;

namespace DesktopUI2.Models.Settings
{
  public class ListBoxSetting : Setting
  {
    public List<string> Values { get; set; }

    public string Selection { get; set; }
  }
}
