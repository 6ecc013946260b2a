/*
 * An Avalonia user control whose visual content comes entirely from its XAML markup, loaded when
 * the control is constructed.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using System.Reactive.Linq;

namespace DesktopUI2.Views.Mappings.Controls
{
  public class RevitBasic : UserControl
  {
    public RevitBasic()
    {
      // Loading here means the XAML-defined children exist before anything reads or displays the
      // control.
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      AvaloniaXamlLoader.Load(this);
    }
  }
} 
