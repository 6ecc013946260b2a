/*
 * Builds a Button control template in code: a shadowed, rounded root border, an inner clipping
 * border, and a grid that stacks a hover overlay under a ripple, which hosts the button's content.
 * Most visual values are template bindings to the button's own properties. Corner radius and
 * ripple opacity are instead looked up as resources on the button and set once, each time the
 * template is applied.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Material.Ripple;
using Material.Styles.Assists;

namespace DesktopUI2.Styles
{
  public static class FloatingButtonTemplate
  {
    /// <summary>
    /// Each application of the returned template runs the lambda for one button, so every button
    /// gets its own fresh element tree.
    /// </summary>
    public static IControlTemplate Create()
    {
      return new FuncControlTemplate<Button>((button, scope) =>
      {
        var rootBorder = new Border { Name = "PART_ButtonRootBorder" };
        // Registering the named parts in the template's name scope lets styles and code find them
        // by their PART_ names.
        rootBorder.RegisterInNameScope(scope);
        rootBorder.Bind(ShadowAssist.ShadowDepthProperty, new TemplateBinding(ShadowAssist.ShadowDepthProperty), BindingPriority.Template);
        rootBorder.Bind(Border.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty), BindingPriority.Template);
        rootBorder.Bind(Border.BorderBrushProperty, new TemplateBinding(TemplatedControl.BorderBrushProperty), BindingPriority.Template);
        rootBorder.Bind(Border.BorderThicknessProperty, new TemplateBinding(TemplatedControl.BorderThicknessProperty), BindingPriority.Template);
        // If the resource key is not found, the radius keeps its default value.
        SetResource(button, rootBorder, Border.CornerRadiusProperty, "FloatingButtonRoundCorner");

        // Clipping with the same corner radius keeps the hover overlay and the ripple inside the
        // rounded outline.
        var clipBorder = new Border { ClipToBounds = true };
        SetResource(button, clipBorder, Border.CornerRadiusProperty, "FloatingButtonRoundCorner");
        rootBorder.Child = clipBorder;

        var grid = new Grid();
        grid.Bind(Layoutable.MinWidthProperty, new TemplateBinding(Layoutable.MinWidthProperty), BindingPriority.Template);
        grid.Bind(Layoutable.MinHeightProperty, new TemplateBinding(Layoutable.MinHeightProperty), BindingPriority.Template);
        clipBorder.Child = grid;

        var hoverIndicator = new Border { Name = "PART_HoverIndicator" };
        hoverIndicator.RegisterInNameScope(scope);
        hoverIndicator.Bind(Border.BackgroundProperty, new TemplateBinding(ButtonAssist.HoverColorProperty), BindingPriority.Template);
        // The overlay is added before the ripple, so it is drawn beneath the ripple and the
        // content.
        grid.Children.Add(hoverIndicator);

        var ripple = new RippleEffect();
        ripple.Bind(RippleEffect.RippleFillProperty, new TemplateBinding(ButtonAssist.ClickFeedbackColorProperty), BindingPriority.Template);
        SetResource(button, ripple, RippleEffect.RippleOpacityProperty, "ButtonPressedOpacity");
        grid.Children.Add(ripple);

        var contentPresenter = new ContentPresenter { Name = "PART_ContentPresenter" };
        contentPresenter.RegisterInNameScope(scope);
        contentPresenter.Bind(ContentPresenter.PaddingProperty, new TemplateBinding(TemplatedControl.PaddingProperty), BindingPriority.Template);
        contentPresenter.Bind(ContentPresenter.HorizontalContentAlignmentProperty, new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty), BindingPriority.Template);
        contentPresenter.Bind(ContentPresenter.VerticalContentAlignmentProperty, new TemplateBinding(ContentControl.VerticalContentAlignmentProperty), BindingPriority.Template);
        contentPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty), BindingPriority.Template);
        contentPresenter.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty), BindingPriority.Template);
        contentPresenter.Bind(TextBlock.ForegroundProperty, new TemplateBinding(TemplatedControl.ForegroundProperty), BindingPriority.Template);
        // The presenter is the ripple's content, so clicks on the content still reach the ripple
        // and trigger its effect.
        ripple.Content = contentPresenter;

        return rootBorder;
      });
    }

    /// <summary>
    /// The key is looked up through the host's resources, and a found value is written as a local
    /// value on the target. A missing key leaves the property untouched. The lookup is a single
    /// read, not a live resource binding.
    /// </summary>
    private static void SetResource(IResourceHost host, AvaloniaObject target, AvaloniaProperty property, string key)
    {
      if (host.TryFindResource(key, out var value))
        target.SetValue(property, value, BindingPriority.LocalValue);
    }
  }
}
