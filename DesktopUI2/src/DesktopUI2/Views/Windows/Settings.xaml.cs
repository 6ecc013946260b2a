/*
 * A window whose content is built only from its paired XAML markup.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using DesktopUI2.ViewModels;

namespace DesktopUI2.Views.Windows
{
  public class Settings : Window
  {
    public Settings()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
