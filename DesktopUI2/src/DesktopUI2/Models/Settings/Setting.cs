namespace DesktopUI2.Models.Settings
{
  /// <summary>
  /// A setting that the host offers in the Settings window.
  /// </summary>
  public abstract class Setting
  {
    public string Name { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// The name of the setting's icon kind.
    /// </summary>
    public string Icon { get; set; }

    public string Summary { get; set; }
  }
}
