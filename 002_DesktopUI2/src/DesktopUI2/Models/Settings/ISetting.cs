namespace DesktopUI2.Models.Settings
{
  /// <summary>
  /// A setting that the host offers in the Settings window.
  /// </summary>
  public interface ISetting
  {
    string Name { get; }

    string Description { get; }

    /// <summary>
    /// The name of the setting's icon kind.
    /// </summary>
    string Icon { get; }

    string Summary { get; }
  }
}
