/*
 * Builds the visual tree for a combo box item's control template. A Grid holds a border and, above
 * it, a ripple effect that wraps a content presenter. BindToTemplate ties each element property to
 * a property of the control the template is applied to, so padding, alignment, brushes, content
 * and content template follow that control. Named elements go into the caller's name scope when
 * the service provider supplies one.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        private class ComboBoxItemTemplate
        {
            public static object Build(System.IServiceProvider serviceProvider)
            {
                // nameScope stays null when serviceProvider is null or has no INameScope; the
                // Register calls below are then skipped, but the elements still get their Name.
                Avalonia.Controls.INameScope nameScope = serviceProvider?.GetService(typeof(Avalonia.Controls.INameScope)) as Avalonia.Controls.INameScope;

                Avalonia.Controls.Grid root = new Avalonia.Controls.Grid();

                Avalonia.Controls.Border pointerOverBorder = new Avalonia.Controls.Border();
                // The border is added before the ripple, so it sits beneath the ripple in the
                // Grid. Its Background follows the templated control's Foreground.
                root.Children.Add(pointerOverBorder);
                pointerOverBorder.Name = "PointerOverBorder";
                nameScope?.Register("PointerOverBorder", pointerOverBorder);
                BindToTemplate(pointerOverBorder, Avalonia.Controls.Border.BackgroundProperty, Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty);

                Material.Ripple.RippleEffect ripple = new Material.Ripple.RippleEffect();
                root.Children.Add(ripple);
                // A dynamic resource lookup by key, so the ripple fill tracks that resource if it
                // changes.
                Avalonia.Data.IBinding rippleFill = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MaterialDesignFlatButtonRipple");
                Avalonia.AvaloniaObjectExtensions.Bind(ripple, Material.Ripple.RippleEffect.RippleFillProperty, rippleFill);

                Avalonia.Controls.Presenters.ContentPresenter contentPresenter = new Avalonia.Controls.Presenters.ContentPresenter();
                // The ripple's single Content is the presenter, so the item's content renders
                // inside the ripple.
                ripple.Content = contentPresenter;
                contentPresenter.Name = "PART_ContentPresenter";
                nameScope?.Register("PART_ContentPresenter", contentPresenter);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.PaddingProperty, Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty, Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty, Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.BorderThicknessProperty, Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, Avalonia.Controls.ContentControl.ContentProperty);
                BindToTemplate(contentPresenter, Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, Avalonia.Controls.ContentControl.ContentTemplateProperty);

                return root;
            }

            private static void BindToTemplate(Avalonia.IAvaloniaObject target, Avalonia.AvaloniaProperty property, Avalonia.AvaloniaProperty templateProperty)
            {
                // A TemplateBinding reads templateProperty from the templated parent, so it only
                // yields a value once this tree is applied to a control.
                Avalonia.Data.IBinding binding = new Avalonia.Data.TemplateBinding(templateProperty);
                Avalonia.AvaloniaObjectExtensions.Bind(target, property, binding);
            }
        }
    }
}
