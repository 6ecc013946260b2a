/*
 * Backs a dialog control whose XAML markup loads at construction; its click handler passes null to
 * the inherited Close.
 */
using Avalonia;
using Avalonia.Markup.Xaml;
using Avalonia.Controls;
using DesktopUI2.Views.Windows.Dialogs;
using Avalonia.Interactivity;

namespace DesktopUI2.Views.Windows
{
  public class Report : DialogUserControl
  {
   
    public Report()
    {
      AvaloniaXamlLoader.Load(this);
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
      Close(null);
    }
  }
}
