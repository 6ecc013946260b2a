/*
 * Builds in code the visual trees for notification templates: a card made of a layout-transform
 * root, a shadowed border, a clipped content border, a 4-unit header bar and a content host, plus
 * a list panel whose data templates turn notifications and strings into item controls. Each Build
 * method asks the service provider for an optional name scope, registers its PART_ controls there,
 * wires template, resource or compiled bindings and returns the root object. The list's template
 * lambdas capture the same service provider and pass it to the nested item builders.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Notifications;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class XamlNamespaceProviders
    {
        private class NotificationCardClosure
        {
            public static object Build(IServiceProvider serviceProvider)
            {
                // The name scope is optional; when it is absent the null-conditional Register
                // calls do nothing, so the parts can't be found by name.
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var layoutTransformControl = new LayoutTransformControl
                {
                    Name = "PART_LayoutTransformControl",
                    UseRenderTransform = true
                };
                // The PART_ names are the keys used to find these parts by name, so the registered
                // string and the Name property must stay identical.
                nameScope?.Register("PART_LayoutTransformControl", layoutTransformControl);

                var shadowBorder = new Border
                {
                    Margin = new Thickness(5, 0, 5, 10),
                    BoxShadow = BoxShadows.Parse("0 6 8 0 #4F000000")
                };
                layoutTransformControl.Child = shadowBorder;
                // Both borders bind CornerRadius so the shadow follows the same rounded outline as
                // the content border.
                IBinding binding = new TemplateBinding(TemplatedControl.CornerRadiusProperty);
                shadowBorder.Bind(Border.CornerRadiusProperty, binding);

                var contentBorder = new Border();
                shadowBorder.Child = contentBorder;
                binding = new TemplateBinding(TemplatedControl.BackgroundProperty);
                contentBorder.Bind(Border.BackgroundProperty, binding);
                binding = new TemplateBinding(TemplatedControl.BorderBrushProperty);
                contentBorder.Bind(Border.BorderBrushProperty, binding);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty);
                contentBorder.Bind(Border.BorderThicknessProperty, binding);
                // Clipping keeps the header bar and content inside the rounded corners of the
                // content border.
                contentBorder.ClipToBounds = true;
                binding = new TemplateBinding(TemplatedControl.CornerRadiusProperty);
                contentBorder.Bind(Border.CornerRadiusProperty, binding);

                var dockPanel = new DockPanel();
                contentBorder.Child = dockPanel;

                var headerBar = new Panel();
                dockPanel.Children.Add(headerBar);
                headerBar.Name = "PART_HeaderBar";
                nameScope?.Register("PART_HeaderBar", headerBar);
                headerBar.Height = 4;
                // The header is docked to the top at 4 units high; the content control, added
                // last, takes the remaining space because DockPanel fills with its last child by
                // default.
                DockPanel.SetDock(headerBar, Dock.Top);

                var content = new ContentControl();
                dockPanel.Children.Add(content);
                content.Name = "PART_Content";
                nameScope?.Register("PART_Content", content);
                binding = new TemplateBinding(ContentControl.ContentProperty);
                content.Bind(ContentControl.ContentProperty, binding);

                return layoutTransformControl;
            }
        }

        private partial class NotificationManagerClosure
        {
            public static object Build(IServiceProvider serviceProvider)
            {
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var items = new ReversibleStackPanel();
                items.Name = "PART_Items";
                nameScope?.Register("PART_Items", items);

                // Both lambdas ignore their item and scope arguments and build a fresh tree for
                // every item; the item reaches those controls through their data context.
                items.DataTemplates.Add(new FuncDataTemplate<INotification>((notification, scope) => (IControl)NotificationItemClosure.Build(serviceProvider)));
                items.DataTemplates.Add(new FuncDataTemplate<string>((text, scope) => (IControl)NotificationTextClosure.Build(serviceProvider)));

                return items;
            }

            private class NotificationItemClosure
            {
                public static object Build(IServiceProvider serviceProvider)
                {
                    var panel = new StackPanel
                    {
                        Margin = new Thickness(12, 12, 12, 12),
                        Spacing = 8
                    };
                    // TextBlock.ForegroundProperty is inherited, so setting it on the panel colors
                    // both text blocks, and the dynamic resource re-applies the brush when the
                    // resource changes.
                    IBinding binding = new DynamicResourceExtension("SystemControlForegroundBaseHighBrush");
                    panel.Bind(TextBlock.ForegroundProperty, binding);

                    var title = new TextBlock();
                    panel.Children.Add(title);
                    title.FontWeight = FontWeight.Medium;
                    // The path uses an INotifyPropertyChanged accessor, so a change event from the
                    // bound object refreshes the title text.
                    binding = new CompiledBindingExtension(new CompiledBindingPathBuilder().Property(XamlIlHelpers.TitlePropertyInfo(), PropertyInfoAccessorFactory.CreateInpcPropertyAccessor).Build());
                    title.Bind(TextBlock.TextProperty, binding);

                    var message = new TextBlock();
                    panel.Children.Add(message);
                    // With wrapping enabled, MaxHeight 80 caps a long message at a few lines, and
                    // the extra 12-unit right margin adds to the panel's own 12.
                    message.MaxHeight = 80;
                    message.Margin = new Thickness(0, 0, 12, 0);
                    message.Opacity = 0.8;
                    binding = new CompiledBindingExtension(new CompiledBindingPathBuilder().Property(XamlIlHelpers.MessagePropertyInfo(), PropertyInfoAccessorFactory.CreateInpcPropertyAccessor).Build());
                    message.Bind(TextBlock.TextProperty, binding);
                    message.TextWrapping = TextWrapping.Wrap;

                    return panel;
                }
            }
        }
    }
}
