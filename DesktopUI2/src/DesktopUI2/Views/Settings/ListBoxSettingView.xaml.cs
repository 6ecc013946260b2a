/*
 * Settings control typed to a SettingViewModel through ReactiveUserControl, so its ViewModel can
 * be bound; construction just loads the XAML markup.
 */
using System.Reactive;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using Avalonia.ReactiveUI;
using DesktopUI2.ViewModels;
using ReactiveUI;

namespace DesktopUI2.Views.Settings
{
  public class ListBoxSettingView : ReactiveUserControl<SettingViewModel>
  {
    public ListBoxSettingView()
    {
      this.InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
}
