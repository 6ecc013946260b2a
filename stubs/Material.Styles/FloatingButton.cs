// Stand-in for Material.Styles.FloatingButton from the Material theme package, which is not served here.
using Avalonia.Controls;

namespace Material.Styles
{
  /// <summary>
  /// A round button; its template comes from the application's style. The class "Mini" makes the small one.
  /// </summary>
  public class FloatingButton : Button
  {
    public FloatingButton()
    {
      Classes.CollectionChanged += (_, _) => UpdateSize();
      UpdateSize();
    }

    private void UpdateSize()
    {
      MinWidth = MinHeight = Classes.Contains("Mini") ? 28 : 40;
    }
  }
}
