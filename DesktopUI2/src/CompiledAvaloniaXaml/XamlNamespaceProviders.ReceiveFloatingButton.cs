/*
 * Builds the control tree for a receive action. The tree is a grid holding a floating receive
 * button and, in the same cell, a circular progress bar with a small cancel button over it. Every
 * binding path is resolved against the data context the tree ends up in. Running is marked by
 * `Progress.IsProgressing`: while it is true, the receive button is disabled and the progress ring
 * and cancel button are visible. The receive button's tooltip converter is looked up with
 * `FindStaticResource`.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia;
    using Avalonia.Animation;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Input;
    using Avalonia.Layout;
    using Avalonia.Markup.Xaml;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Media;
    using Material.Icons;
    using Material.Icons.Avalonia;
    using Material.Styles;
    using Material.Styles.Assists;

    internal partial class XamlNamespaceProviders
    {
        private class ReceiveFloatingButtonTemplate
        {
            /// <summary>
            /// Returns the root grid as `object`. Any named element is registered in the provider's
            /// name scope when one is supplied.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider)
            {
                var root = new Grid();
                root.Margin = new Thickness(4.0, 4.0, 4.0, 4.0);

                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;
                // With no supplied scope, a new scope is attached to the root so that the
                // `receive` registration below still has somewhere to live.
                if (nameScope == null)
                {
                    nameScope = new NameScope();
                    NameScope.SetNameScope(root, nameScope);
                }

                var receiveButton = new FloatingButton();
                root.Children.Add(receiveButton);
                receiveButton.VerticalAlignment = VerticalAlignment.Center;
                receiveButton.Bind(Button.CommandProperty, new Binding("ReceiveCommand"));
                // As the default button, it is the one the Enter key activates in its window.
                receiveButton.IsDefault = true;
                // `BoolConverters.Not` inverts the flag, so the button is enabled only while no
                // progress is running.
                receiveButton.Bind(InputElement.IsEnabledProperty, new Binding("Progress.IsProgressing")
                {
                    Converter = BoolConverters.Not
                });
                // If no `Fe2TextValueConverter` resource is found, or it is not an
                // `IValueConverter`, the converter is null. The tooltip then shows the raw
                // `UseFe2` value and ignores the parameter text.
                receiveButton.Bind(ToolTip.TipProperty, new Binding("UseFe2")
                {
                    Converter = FindStaticResource(serviceProvider, "Fe2TextValueConverter") as IValueConverter,
                    ConverterParameter = "Receive from this stream"
                });

                var receiveIcon = new MaterialIcon();
                receiveButton.Content = receiveIcon;
                receiveIcon.Name = "receive";
                // The registered key must match `Name` so that name lookups in the scope return
                // this icon.
                nameScope.Register("receive", receiveIcon);
                receiveIcon.Width = 20.0;
                receiveIcon.Height = 20.0;
                receiveIcon.Foreground = Brushes.White;
                receiveIcon.Kind = (MaterialIconKind)2212;
                ToolTip.SetTip(receiveIcon, "Receive");
                // Changes to the icon's render transform animate over 200 ms instead of jumping.
                receiveIcon.Transitions = new Transitions
                {
                    new TransformOperationsTransition
                    {
                        Property = Visual.RenderTransformProperty,
                        Duration = TimeSpan.FromMilliseconds(200)
                    }
                };

                // The grid has no row or column definitions, so this child shares the root's cell
                // with the receive button and is drawn on top of it.
                var progressGrid = new Grid();
                root.Children.Add(progressGrid);

                var progressBar = new ProgressBar();
                progressGrid.Children.Add(progressBar);
                progressBar.Width = 40.0;
                progressBar.Height = 40.0;
                progressBar.Classes.Add("Circle");
                // A leading `!` negates the bound value. The fallback applies when the path cannot
                // be resolved, for example when `Progress` is null.
                progressBar.Bind(InputElement.IsEnabledProperty, new Binding("!Progress.IsPreviewProgressing")
                {
                    FallbackValue = "True"
                });
                progressBar.Bind(ProgressBar.IsIndeterminateProperty, new Binding("Progress.IsIndeterminate")
                {
                    FallbackValue = "True"
                });
                // Hidden by the fallback when `Progress` cannot be resolved. It is visible only
                // while `IsProgressing` is true, which is exactly when the receive button is
                // disabled.
                progressBar.Bind(Visual.IsVisibleProperty, new Binding("Progress.IsProgressing")
                {
                    FallbackValue = "False"
                });
                progressBar.Bind(RangeBase.MaximumProperty, new Binding("Progress.Max"));
                progressBar.Bind(RangeBase.ValueProperty, new Binding("Progress.Value"));

                // The cancel button is transparent, with no hover colour and no shadow, so the
                // ring around it stays visible.
                var cancelButton = new FloatingButton();
                progressGrid.Children.Add(cancelButton);
                ButtonAssist.SetHoverColor(cancelButton, Brushes.Transparent);
                ShadowAssist.SetShadowDepth(cancelButton, ShadowDepth.Depth0);
                cancelButton.Background = Brushes.Transparent;
                cancelButton.Classes.Add("Mini");
                cancelButton.Bind(Button.CommandProperty, new Binding("CancelSendOrReceiveCommand"));
                cancelButton.Bind(InputElement.IsEnabledProperty, new Binding("!Progress.IsPreviewProgressing")
                {
                    FallbackValue = "True"
                });
                cancelButton.Bind(Visual.IsVisibleProperty, new Binding("Progress.IsProgressing")
                {
                    FallbackValue = "False"
                });
                ToolTip.SetTip(cancelButton, "Cancel");

                var cancelIcon = new MaterialIcon();
                cancelButton.Content = cancelIcon;
                cancelIcon.Width = 15.0;
                cancelIcon.Height = 15.0;
                // A dynamic resource keeps the icon colour in step with the current theme's brush
                // when that brush changes.
                cancelIcon.Bind(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("PrimaryHueDarkBrush"));
                cancelIcon.Kind = (MaterialIconKind)1860;

                return root;
            }

            /// <summary>
            /// Searches the root object's resources first, then the application's resources. It
            /// returns null when neither has the key, or when there is no provider and no
            /// application.
            /// </summary>
            private static object FindStaticResource(IServiceProvider serviceProvider, object key)
            {
                var rootObject = (serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject as IResourceNode;
                if (rootObject != null && rootObject.TryGetResource(key, out var value))
                {
                    return value;
                }

                if (Application.Current != null && Application.Current.TryFindResource(key, out value))
                {
                    return value;
                }

                return null;
            }
        }
    }
}
