using Avalonia;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;
using DesktopUI2.Styles;
using DesktopUI2.ViewModels.Share;
using DesktopUI2.Views.Pages.ShareControls;
using Material.Styles;
using ReactiveUI;
using Splat;

namespace DesktopUI2
{
  /// <summary>
  /// The application that a host starts: the theme, the resources the views look up, the floating
  /// buttons' look and the Share window's pages.
  /// </summary>
  public class App : Application
  {
    public override void Initialize()
    {
      AvaloniaXamlLoader.Load(this);
      Styles.Add(new Style(x => x.OfType<FloatingButton>())
      {
        Setters =
        {
          new Setter(TemplatedControl.TemplateProperty, FloatingButtonTemplate.Create()),
          new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("PrimaryHueMidBrush")),
          new Setter(TemplatedControl.ForegroundProperty, Brushes.White)
        }
      });
      Locator.CurrentMutable.Register(() => new Sending(), typeof(IViewFor<SendingViewModel>));
    }
  }
}
