/*
 * Every view test uses these helpers. Show hosts a control in a shown window, and Settle flushes
 * the dispatcher and layout. The input helpers send mouse and text input to the control's top
 * level at the control's centre, and settle after each step so the next lookup sees the result.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Threading;
using Avalonia.VisualTree;

namespace DesktopUI2.Tests
{
  /// <summary>
  /// Shows views in a headless window and works them as a person would, with the mouse and keyboard.
  /// </summary>
  internal static class Ui
  {
    public static Window Show(Control content, object dataContext)
    {
      // The fixed 900 by 900 size gives layout room, so controls get non-zero bounds and a centre
      // to press.
      var window = new Window { Width = 900, Height = 900, Content = content, DataContext = dataContext };
      window.Show();
      window.Activate();
      Settle(window);
      return window;
    }

    public static void Settle(TopLevel window)
    {
      // Jobs run both before and after layout, because bindings queue work that changes layout and
      // layout can queue further jobs.
      Dispatcher.UIThread.RunJobs();
      window.UpdateLayout();
      Dispatcher.UIThread.RunJobs();
    }

    public static T Find<T>(this Visual root, Func<T, bool> match = null) where T : Visual
    {
      // First throws when no descendant matches, so a missing control fails the test at the
      // lookup; a null match takes the first control of the type.
      return root.GetVisualDescendants().OfType<T>().First(c => match == null || match(c));
    }

    public static T WithTip<T>(this Visual root, string tip) where T : Control
    {
      return root.Find<T>(c => ToolTip.GetTip(c) as string == tip);
    }

    public static bool Shows(this Visual root, string text)
    {
      // IsEffectivelyVisible also accounts for hidden ancestors, so text inside a collapsed panel
      // does not count as shown.
      return root.GetVisualDescendants().OfType<TextBlock>().Any(t => t.Text == text && t.IsEffectivelyVisible);
    }

    public static void Hover(this Control control)
    {
      var window = TopLevel.GetTopLevel(control);
      window.MouseMove(Center(control, window));
      Settle(window);
    }

    public static void Press(this Control control)
    {
      var window = TopLevel.GetTopLevel(control);
      var point = Center(control, window);
      window.MouseMove(point);
      window.MouseDown(point, MouseButton.Left);
      window.MouseUp(point, MouseButton.Left);
      Settle(window);
    }

    public static void Type(this Control control, string text)
    {
      var window = TopLevel.GetTopLevel(control);
      // Pressing first gives the control focus, so the text input goes to it.
      control.Press();
      window.KeyTextInput(text);
      Settle(window);
    }

    private static Point Center(Control control, TopLevel window)
    {
      // Value throws if the control's point cannot be mapped into the window's coordinates.
      return control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window).Value;
    }
  }
}
