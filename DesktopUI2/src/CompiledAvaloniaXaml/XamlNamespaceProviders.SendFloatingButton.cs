/*
 * Builds a small send control: a grid with a 4-unit margin holds a floating send button with a
 * white send icon, and a nested grid with a circular progress bar and a small transparent cancel
 * button. Build keeps one context object throughout. Each control is created, given BeginInit,
 * added to its parent, pushed onto the context's parent stack, configured, then popped and given
 * EndInit. This keeps the context's parent chain matching the visual nesting while markup
 * extensions resolve. Data-context properties such as SendCommand and Progress.IsProgressing are
 * bound by path name at run time through the local BindReflection helper.
 */
#pragma warning disable 1591

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        private class SendFloatingButtonTemplate
        {
            /// <summary>
            /// The service provider may be null. When it is null, or offers no root object
            /// provider, the context's root object stays unset and construction still goes on. The
            /// outer Grid is returned as object.
            /// </summary>
            public static object Build(global::System.IServiceProvider sp)
            {
                // The context carries Styles as its root type, the single parent object from
                // ButtonStyleHost, and Button.xaml as the base URI against which resources and
                // relative paths resolve.
                var __rootContext = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { ButtonStyleHost.Singleton }, "avares://DesktopUI2/Styles/Button.xaml");
                if (sp != null)
                {
                    var provider = (global::Avalonia.Markup.Xaml.IRootObjectProvider)sp.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (provider != null)
                    {
                        var rootObject = provider.RootObject;
                        // A root object of some other type than Styles makes this cast throw
                        // InvalidCastException, while a null root object passes it.
                        __rootContext.RootObject = (global::Avalonia.Styling.Styles)rootObject;
                    }
                }

                // ProvideTargetProperty is set only while the extension produces its binding, so
                // the extension knows which property it serves. Clearing it afterwards keeps a
                // stale target from leaking into the next extension that resolves through the same
                // context.
                void BindReflection(global::Avalonia.IAvaloniaObject target, global::Avalonia.AvaloniaProperty property, global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension extension)
                {
                    __rootContext.ProvideTargetProperty = property;
                    global::Avalonia.Data.IBinding binding = extension.ProvideValue(__rootContext);
                    __rootContext.ProvideTargetProperty = null;
                    global::Avalonia.AvaloniaObjectExtensions.Bind(target, property, binding, null);
                }

                // Making the grid the intermediate root lets extensions that resolve during
                // construction reach the object still being built.
                __rootContext.IntermediateRoot = new global::Avalonia.Controls.Grid();
                var root = (global::Avalonia.Controls.Grid)__rootContext.IntermediateRoot;
                ((global::System.ComponentModel.ISupportInitialize)(root)).BeginInit();
                __rootContext.PushParent(root);
                root.Margin = new global::Avalonia.Thickness(4d, 4d, 4d, 4d);

                var sendButton = new global::Material.Styles.FloatingButton();
                ((global::System.ComponentModel.ISupportInitialize)(sendButton)).BeginInit();
                root.Children.Add(sendButton);
                __rootContext.PushParent(sendButton);
                sendButton.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // With FallbackValue null, the button has no command when SendCommand cannot be
                // resolved.
                BindReflection(sendButton, global::Avalonia.Controls.Button.CommandProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("SendCommand") { FallbackValue = null });
                // IsDefault makes the Enter key in the owning window click this button.
                sendButton.IsDefault = true;
                // BoolConverters.Not inverts the value, so sending is disabled while
                // Progress.IsProgressing is true. The string fallback "True" keeps the button
                // enabled when the path fails.
                BindReflection(sendButton, global::Avalonia.Input.InputElement.IsEnabledProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("Progress.IsProgressing") { Converter = global::Avalonia.Data.Converters.BoolConverters.Not, FallbackValue = "True" });

                // This tooltip binding is assembled step by step because its converter is a static
                // resource. The binding is pushed as the current parent and the target is set to
                // the Converter property, so StaticResourceExtension can search the parent chain
                // for "Fe2TextValueConverter". The binding is popped again before it is applied.
                var tipBinding = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("UseFe2");
                __rootContext.PushParent(tipBinding);
                __rootContext.ProvideTargetProperty = XamlIlHelpers.ConverterPropertyInfo();
                var converter = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("Fe2TextValueConverter").ProvideValue(__rootContext);
                __rootContext.ProvideTargetProperty = null;
                // A resource that is not an IValueConverter makes this cast throw. The converter
                // receives the UseFe2 value together with the fixed parameter text.
                tipBinding.Converter = (global::Avalonia.Data.Converters.IValueConverter)converter;
                tipBinding.ConverterParameter = "Send to this stream";
                __rootContext.PopParent();
                BindReflection(sendButton, global::Avalonia.Controls.ToolTip.TipProperty, tipBinding);

                var sendIcon = new global::Material.Icons.Avalonia.MaterialIcon();
                ((global::System.ComponentModel.ISupportInitialize)(sendIcon)).BeginInit();
                sendButton.Content = sendIcon;
                __rootContext.PushParent(sendIcon);
                sendIcon.Name = "send";
                // Setting Name alone does not place the icon in the context's name scope. This
                // registration makes it findable there under "send".
                __rootContext.AvaloniaNameScope.Register("send", sendIcon);
                sendIcon.Width = 20d;
                sendIcon.Height = 20d;
                // BrushConverter parses the colour name with the invariant culture, so the result
                // does not depend on the user's locale.
                sendIcon.Foreground = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__rootContext, global::System.Globalization.CultureInfo.InvariantCulture, "White");
                sendIcon.Kind = global::Material.Icons.MaterialIconKind.Send;
                // Changes to RenderTransform animate over 2,000,000 ticks, which at 100 ns per
                // tick is 0.2 seconds. No render transform is set here.
                sendIcon.Transitions = new global::Avalonia.Animation.Transitions
                {
                    new global::Avalonia.Animation.TransformOperationsTransition
                    {
                        Property = global::Avalonia.Visual.RenderTransformProperty,
                        Duration = global::System.TimeSpan.FromTicks(2000000L),
                    }
                };
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(sendIcon)).EndInit();
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(sendButton)).EndInit();

                // The root grid defines no rows or columns, so this grid shares the send button's
                // cell. Because it is added later, it draws on top of the button.
                var progressGrid = new global::Avalonia.Controls.Grid();
                ((global::System.ComponentModel.ISupportInitialize)(progressGrid)).BeginInit();
                root.Children.Add(progressGrid);
                __rootContext.PushParent(progressGrid);

                var progressBar = new global::Avalonia.Controls.ProgressBar();
                ((global::System.ComponentModel.ISupportInitialize)(progressBar)).BeginInit();
                progressGrid.Children.Add(progressBar);
                __rootContext.PushParent(progressBar);
                progressBar.Width = 40d;
                progressBar.Height = 40d;
                progressBar.Classes = new global::Avalonia.Controls.Classes { "Circle" };
                // The "!" prefix negates the path value, so the bar is enabled only while
                // Progress.IsPreviewProgressing is false.
                BindReflection(progressBar, global::Avalonia.Input.InputElement.IsEnabledProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("!Progress.IsPreviewProgressing") { FallbackValue = "True" });
                BindReflection(progressBar, global::Avalonia.Controls.ProgressBar.IsIndeterminateProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("Progress.IsIndeterminate") { FallbackValue = "True" });
                // The bar shows only while Progress.IsProgressing is true, and the "False"
                // fallback hides it when the path fails. While the path resolves, this is exactly
                // when the send button underneath is disabled.
                BindReflection(progressBar, global::Avalonia.Visual.IsVisibleProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("Progress.IsProgressing") { FallbackValue = "False" });
                // Maximum and Value have no fallback, so they keep their defaults when these paths
                // fail.
                BindReflection(progressBar, global::Avalonia.Controls.Primitives.RangeBase.MaximumProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("Progress.Max"));
                BindReflection(progressBar, global::Avalonia.Controls.Primitives.RangeBase.ValueProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("Progress.Value"));
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(progressBar)).EndInit();

                var cancelButton = new global::Material.Styles.FloatingButton();
                ((global::System.ComponentModel.ISupportInitialize)(cancelButton)).BeginInit();
                progressGrid.Children.Add(cancelButton);
                __rootContext.PushParent(cancelButton);
                // A transparent hover colour, zero shadow depth and a transparent background leave
                // only the icon visible over the circular bar.
                global::Material.Styles.Assists.ButtonAssist.SetHoverColor(cancelButton, (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__rootContext, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                global::Material.Styles.Assists.ShadowAssist.SetShadowDepth(cancelButton, global::Material.Styles.Assists.ShadowDepth.Depth0);
                cancelButton.Background = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__rootContext, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                cancelButton.Classes = new global::Avalonia.Controls.Classes { "Mini" };
                BindReflection(cancelButton, global::Avalonia.Controls.Button.CommandProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("CancelSendOrReceiveCommand"));
                BindReflection(cancelButton, global::Avalonia.Input.InputElement.IsEnabledProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("!Progress.IsPreviewProgressing") { FallbackValue = "True" });
                BindReflection(cancelButton, global::Avalonia.Visual.IsVisibleProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("Progress.IsProgressing") { FallbackValue = "False" });
                // Unlike the send button's tooltip, this tooltip is a fixed string with no
                // binding.
                global::Avalonia.Controls.ToolTip.SetTip(cancelButton, "Cancel");

                var cancelIcon = new global::Material.Icons.Avalonia.MaterialIcon();
                ((global::System.ComponentModel.ISupportInitialize)(cancelIcon)).BeginInit();
                cancelButton.Content = cancelIcon;
                __rootContext.PushParent(cancelIcon);
                cancelIcon.Width = 15d;
                cancelIcon.Height = 15d;
                // DynamicResourceExtension yields a binding that tracks "PrimaryHueDarkBrush", so
                // the icon colour follows later changes to that resource. The target is set and
                // cleared as in BindReflection, but the binding is applied directly because it is
                // not a reflection binding.
                __rootContext.ProvideTargetProperty = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                global::Avalonia.Data.IBinding foregroundBinding = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("PrimaryHueDarkBrush").ProvideValue(__rootContext);
                __rootContext.ProvideTargetProperty = null;
                global::Avalonia.AvaloniaObjectExtensions.Bind(cancelIcon, global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty, foregroundBinding, null);
                cancelIcon.Kind = global::Material.Icons.MaterialIconKind.Cancel;
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(cancelIcon)).EndInit();
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(cancelButton)).EndInit();

                // The pops unwind in reverse order of the pushes. The outer grid's EndInit runs
                // last, after every child has finished initialising.
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(progressGrid)).EndInit();
                __rootContext.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(root)).EndInit();
                return root;
            }
        }
    }
}

#pragma warning restore 1591
