/*
 * Builds the control tree for a receive button used as a style template, with a shared Grid cell
 * holding two overlapping layers. The first layer is a pill-shaped receive button, enabled only
 * while Progress.IsProgressing is false. The second is a progress layer, visible only while
 * Progress.IsProgressing is true, holding a clipped progress bar under a transparent cancel
 * button. All commands and state come from bindings against the inherited DataContext, and the
 * tooltip converter is looked up in the calling Styles or the application resources. A nested
 * provider class exposes a namespace dictionary through a read-only property.
 */
#pragma warning disable 1591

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
using Avalonia.Media;
using Avalonia.Styling;
using Material.Icons;
using Material.Icons.Avalonia;
using Material.Styles.Assists;

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders {
        //Styles/Button.xaml
        private class ReceiveTextButtonTemplate
        {
            private const MaterialIconKind ReceiveIconKind = (MaterialIconKind)2212;
            private const MaterialIconKind CancelIconKind = (MaterialIconKind)1860;

            public static object Build(global::System.IServiceProvider services)
            {
                // The root object is read only to resolve the tooltip converter; when no provider
                // or non-Styles root is supplied this is null and FindConverter falls back to
                // application resources.
                var rootStyles = (services?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject as Styles;

                var root = new Grid();
                var nameScope = new NameScope();
                // The scope must be attached before icons are registered so that the named
                // "receive" element can be found within this template instance.
                NameScope.SetNameScope(root, nameScope);

                var receiveButton = new Button
                {
                    Width = 200d,
                    Height = 40d,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    CornerRadius = new CornerRadius(40d),
                    IsDefault = true
                };
                // The receive button and the progress grid both sit in the root Grid with no row
                // or column, so they overlap and the bindings below decide which one the user
                // sees.
                root.Children.Add(receiveButton);
                receiveButton.Bind(Button.CommandProperty, new Binding("ReceiveCommand"));
                // The Not converter inverts the progress flag, disabling the button while an
                // operation runs.
                receiveButton.Bind(InputElement.IsEnabledProperty, new Binding("Progress.IsProgressing")
                {
                    Converter = BoolConverters.Not,
                    FallbackValue = "True"
                });
                // The tooltip text is produced from UseFe2 by the resource converter, with the
                // parameter as its input text; if the converter is not found, the binding has no
                // converter.
                receiveButton.Bind(ToolTip.TipProperty, new Binding("UseFe2")
                {
                    Converter = FindConverter(rootStyles, "Fe2TextValueConverter"),
                    ConverterParameter = "Receive from this stream"
                });

                var receiveContent = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 12d };
                receiveButton.Content = receiveContent;

                var receiveIcon = new MaterialIcon
                {
                    Name = "receive",
                    Width = 20d,
                    Height = 20d,
                    Foreground = Brushes.White,
                    Kind = ReceiveIconKind,
                    Transitions = new Transitions
                    {
                        new TransformOperationsTransition
                        {
                            // Animates RenderTransform changes on the icon over 200 ms, so a
                            // transform applied by a style to the named icon slides instead of
                            // jumping.
                            Property = Visual.RenderTransformProperty,
                            Duration = TimeSpan.FromMilliseconds(200)
                        }
                    }
                };
                nameScope.Register("receive", receiveIcon);
                ToolTip.SetTip(receiveIcon, "Receive");
                receiveContent.Children.Add(receiveIcon);

                var receiveText = new TextBlock { FontWeight = FontWeight.Bold, Text = "RECEIVE" };
                receiveText.Classes.Add("ButtonText");
                receiveContent.Children.Add(receiveText);

                var progressGrid = new Grid();
                root.Children.Add(progressGrid);
                // The leading "!" negates the path, so the whole progress layer, including cancel,
                // is disabled during a preview operation.
                progressGrid.Bind(InputElement.IsEnabledProperty, new Binding("!Progress.IsPreviewProgressing") { FallbackValue = "True" });
                // Shown only during progress, the layer covers the receive button in the same
                // cell.
                progressGrid.Bind(Visual.IsVisibleProperty, new Binding("Progress.IsProgressing") { FallbackValue = "False" });

                var progressBar = new ProgressBar { Width = 200d, Height = 40d };
                progressGrid.Children.Add(progressBar);
                progressBar.Bind(ProgressBar.IsIndeterminateProperty, new Binding("Progress.IsIndeterminate") { FallbackValue = "True" });
                // Maximum and Value come from the view model, so the bar fills in proportion to
                // Value/Max unless the indeterminate binding above is true.
                progressBar.Bind(RangeBase.MaximumProperty, new Binding("Progress.Max"));
                progressBar.Bind(RangeBase.ValueProperty, new Binding("Progress.Value"));
                // The bar is square-cornered by default; the clip trims it to the same 200x40 pill
                // as the buttons.
                progressBar.Clip = CreateRoundedClip();

                var cancelButton = new Button
                {
                    Width = 200d,
                    Height = 40d,
                    Background = Brushes.Transparent,
                    CornerRadius = new CornerRadius(40d)
                };
                // Added after the progress bar, so it draws on top; its transparent background
                // keeps the bar visible beneath the cancel label.
                progressGrid.Children.Add(cancelButton);
                // A transparent hover colour and zero shadow keep the overlay from tinting or
                // shading the bar.
                ButtonAssist.SetHoverColor(cancelButton, Brushes.Transparent);
                ShadowAssist.SetShadowDepth(cancelButton, ShadowDepth.Depth0);
                cancelButton.Bind(Button.CommandProperty, new Binding("CancelSendOrReceiveCommand"));
                ToolTip.SetTip(cancelButton, "Cancel");

                var cancelContent = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 12d };
                cancelButton.Content = cancelContent;

                var cancelIcon = new MaterialIcon
                {
                    Width = 20d,
                    Height = 20d,
                    Foreground = Brushes.White,
                    Kind = CancelIconKind
                };
                cancelContent.Children.Add(cancelIcon);

                var cancelText = new TextBlock { FontWeight = FontWeight.Bold, Text = "CANCEL" };
                cancelText.Classes.Add("ButtonText");
                cancelContent.Children.Add(cancelText);

                return root;
            }

            /// <summary>
            /// Traces a 200x40 pill with 20-unit end caps: the top edge runs from 0,0 to 180,0. Two
            /// clockwise arcs through 200,20 to 180,40 form the right semicircle. The bottom edge
            /// runs back to 20,40, and two arcs through 0,20 to 20,0 form the left semicircle. The
            /// closed figure then finishes along the top edge.
            /// </summary>
            private static Geometry CreateRoundedClip()
            {
                var figure = new PathFigure { IsClosed = true, StartPoint = new Point(0d, 0d) };
                figure.Segments.Add(new LineSegment { Point = new Point(180d, 0d) });
                figure.Segments.Add(new ArcSegment { Point = new Point(200d, 20d), Size = new Size(20d, 20d), SweepDirection = SweepDirection.Clockwise });
                figure.Segments.Add(new ArcSegment { Point = new Point(180d, 40d), Size = new Size(20d, 20d), SweepDirection = SweepDirection.Clockwise });
                figure.Segments.Add(new LineSegment { Point = new Point(20d, 40d) });
                figure.Segments.Add(new ArcSegment { Point = new Point(0d, 20d), Size = new Size(20d, 20d), SweepDirection = SweepDirection.Clockwise });
                figure.Segments.Add(new ArcSegment { Point = new Point(20d, 0d), Size = new Size(20d, 20d), SweepDirection = SweepDirection.Clockwise });

                var geometry = new PathGeometry();
                geometry.Figures.Add(figure);
                return geometry;
            }

            private static IValueConverter FindConverter(Styles rootStyles, string key)
            {
                object resource = null;
                // Resources on the calling Styles take precedence; the application lookup only
                // runs when there is no root or the key is missing there.
                if (rootStyles == null || !rootStyles.TryGetResource(key, out resource))
                    Application.Current?.TryGetResource(key, out resource);
                // A resource that is absent or not a converter yields null.
                return resource as IValueConverter;
            }
        }

        public partial class XmlNamespaceInfoProvider : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            internal global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> _services;
            public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton;
            /// <summary>
            /// Returns the stored dictionary as-is, keyed by string, with a list of namespace
            /// entries per key.
            /// </summary>
            public virtual global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => _services;
        }
    }
}
