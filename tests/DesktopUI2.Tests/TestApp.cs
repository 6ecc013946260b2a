using Avalonia;
using Avalonia.Headless;
using Avalonia.ReactiveUI;
using DesktopUI2.Tests;

[assembly: AvaloniaTestApplication(typeof(TestApp))]

namespace DesktopUI2.Tests
{
  /// <summary>
  /// Starts the library's own App headless, as a host starts it on the desktop.
  /// </summary>
  public static class TestApp
  {
    public static AppBuilder BuildAvaloniaApp() =>
      AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions()).UseReactiveUI();
  }
}
