/*
 * Checks start-up of the library's App under the headless test runner. The Fluent theme and named
 * resources must be present, and the floating button's control template must supply its parts. The
 * share and settings windows must get an icon when shown.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Themes.Fluent;
using Avalonia.VisualTree;
using DesktopUI2.Controls;
using DesktopUI2.ViewModels.Share;
using DesktopUI2.Views;
using DesktopUI2.Views.Windows;
using Material.Icons.Avalonia;
using Material.Styles;
using Xunit;

namespace DesktopUI2.Tests
{
  public class StartTests
  {
    [AvaloniaFact]
    public void AppStartsWithThemeAndResources()
    {
      // Application.Current is the App configured by TestApp through the assembly attribute, not a
      // blank test application.
      Assert.IsType<App>(Application.Current);
      Assert.Contains(Application.Current.Styles, style => style is FluentTheme);
      foreach (var key in new[] { "PrimaryHueMidBrush", "PrimaryHueDarkBrush", "MaterialDesignBody", "MaterialDesignCardBackground", "MaterialDesignTextFieldBoxBackground", "FloatingButtonRoundCorner", "ButtonPressedOpacity" })
        Assert.True(Application.Current.TryGetResource(key, null, out _), key);
    }

    [AvaloniaFact]
    public void FloatingButtonGetsItsTemplate()
    {
      var window = Ui.Show(new ReceiveButton(), null);
      var button = window.Find<FloatingButton>();
      var root = button.Find<Border>(b => b.Name == "PART_ButtonRootBorder");
      // A corner radius of 32 on every corner and the primary brush are expected on the template's
      // root border, not on the button itself.
      Assert.Equal(new CornerRadius(32), root.CornerRadius);
      Assert.Equal(Application.Current.FindResource("PrimaryHueMidBrush"), root.Background);
      Assert.NotNull(button.Find<Border>(b => b.Name == "PART_HoverIndicator"));
      // TemplatedParent is matched so that a presenter with the same name inside the button's
      // content is not picked instead.
      var content = button.Find<Avalonia.Controls.Presenters.ContentPresenter>(p => p.Name == "PART_ContentPresenter" && p.TemplatedParent == button);
      Assert.Same(button.Content, content.Child);
      Assert.True(content.Find<MaterialIcon>().IsEffectivelyVisible);
    }

    [AvaloniaFact]
    public void WindowsOpenWithTheirIcon()
    {
      var share = new Share { DataContext = new ShareViewModel("Host") };
      var settings = new Settings();
      share.Show();
      settings.Show();
      Assert.NotNull(share.Icon);
      Assert.NotNull(settings.Icon);
    }
  }
}
