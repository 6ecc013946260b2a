/*
 * Builds a Grid holding a rounded send button and, in the same cell above it, a progress bar with
 * a transparent cancel button laid over it, all bound to properties of the data context the root
 * receives. Build creates and wires every control and returns the root. FindResource supplies
 * Build with the tooltip converter, looking first in the root object's resources and then in the
 * application's. The two layers swap through Progress.IsProgressing: the send button is disabled
 * and the progress layer is shown only while it is true.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Media;
using Material.Icons;
using Material.Icons.Avalonia;
using Material.Styles.Assists;

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        private class SendTextButtonTemplate
        {
            /// <summary>
            /// serviceProvider may be null; then no name is registered and FindResource can only
            /// find resources through Application.Current.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider)
            {
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var root = new Grid();

                // Send button
                var sendButton = new Button();
                // Both layers go into a Grid with no rows or columns, so they share one cell; the
                // progress layer, added second, draws on top of the send button.
                root.Children.Add(sendButton);
                sendButton.Width = 200;
                sendButton.Height = 40;
                sendButton.HorizontalAlignment = HorizontalAlignment.Center;
                sendButton.Bind(Button.CommandProperty, new Binding("SendCommand"));
                sendButton.CornerRadius = new CornerRadius(40, 40, 40, 40);
                // IsDefault lets the Enter key invoke SendCommand while the button is enabled.
                sendButton.IsDefault = true;

                // Not inverts IsProgressing, so the button is disabled for the whole run; the
                // fallback applies when the path cannot be resolved, for example while Progress is
                // null, and leaves the button enabled.
                var sendEnabledBinding = new Binding("Progress.IsProgressing")
                {
                    Converter = BoolConverters.Not,
                    FallbackValue = "True"
                };
                sendButton.Bind(InputElement.IsEnabledProperty, sendEnabledBinding);

                // The tooltip text is whatever the converter stored under Fe2TextValueConverter
                // returns for the UseFe2 value, given the fixed phrase as its parameter; if the
                // key is found nowhere, Converter is null.
                var tipBinding = new Binding("UseFe2")
                {
                    Converter = FindResource(serviceProvider, "Fe2TextValueConverter") as IValueConverter,
                    ConverterParameter = "Send to this stream"
                };
                sendButton.Bind(ToolTip.TipProperty, tipBinding);

                var sendContent = new StackPanel();
                sendButton.Content = sendContent;
                sendContent.Orientation = Orientation.Horizontal;
                sendContent.Spacing = 12;

                var sendIcon = new MaterialIcon();
                sendContent.Children.Add(sendIcon);
                sendIcon.Name = "send";
                // The icon is registered only when a name scope was supplied, which makes it
                // findable under the name send.
                nameScope?.Register("send", sendIcon);
                sendIcon.Width = 20;
                sendIcon.Height = 20;
                sendIcon.Foreground = Brushes.White;
                sendIcon.Kind = (MaterialIconKind)2212;
                // With this transition, a change to the icon's RenderTransform is animated over
                // 200 ms instead of applied at once.
                sendIcon.Transitions = new Transitions
                {
                    new TransformOperationsTransition
                    {
                        Property = Visual.RenderTransformProperty,
                        Duration = TimeSpan.FromMilliseconds(200)
                    }
                };

                var sendText = new TextBlock();
                sendContent.Children.Add(sendText);
                sendText.Classes.Add("ButtonText");
                sendText.FontWeight = FontWeight.Bold;
                sendText.Text = "SEND";

                // Progress and cancel
                var progressGrid = new Grid();
                root.Children.Add(progressGrid);
                // The leading ! negates the path, so the cancel layer stops taking input while a
                // preview is running.
                progressGrid.Bind(InputElement.IsEnabledProperty, new Binding("!Progress.IsPreviewProgressing") { FallbackValue = "True" });
                // The layer is shown only during a run, which is exactly when the send button
                // beneath it is disabled.
                progressGrid.Bind(Visual.IsVisibleProperty, new Binding("Progress.IsProgressing") { FallbackValue = "False" });

                var progressBar = new ProgressBar();
                progressGrid.Children.Add(progressBar);
                progressBar.Width = 200;
                progressBar.Height = 40;
                progressBar.Bind(ProgressBar.IsIndeterminateProperty, new Binding("Progress.IsIndeterminate") { FallbackValue = "True" });
                progressBar.Bind(Avalonia.Controls.Primitives.RangeBase.MaximumProperty, new Binding("Progress.Max"));
                progressBar.Bind(Avalonia.Controls.Primitives.RangeBase.ValueProperty, new Binding("Progress.Value"));

                // The figure runs along the top to (180,0), arcs with radius 20 through (200,20)
                // to (180,40), runs back along the bottom to (20,40), then arcs through (0,20) to
                // (20,0). Because the radius is half the 40 height, both ends are semicircles that
                // match the bar's 200 by 40 size and the buttons' rounded corners.
                var clipFigure = new PathFigure { IsClosed = true, StartPoint = new Point(0, 0) };
                clipFigure.Segments.Add(new LineSegment { Point = new Point(180, 0) });
                clipFigure.Segments.Add(new ArcSegment { Point = new Point(200, 20), Size = new Size(20, 20), SweepDirection = SweepDirection.Clockwise });
                clipFigure.Segments.Add(new ArcSegment { Point = new Point(180, 40), Size = new Size(20, 20), SweepDirection = SweepDirection.Clockwise });
                clipFigure.Segments.Add(new LineSegment { Point = new Point(20, 40) });
                clipFigure.Segments.Add(new ArcSegment { Point = new Point(0, 20), Size = new Size(20, 20), SweepDirection = SweepDirection.Clockwise });
                clipFigure.Segments.Add(new ArcSegment { Point = new Point(20, 0), Size = new Size(20, 20), SweepDirection = SweepDirection.Clockwise });
                var clip = new PathGeometry();
                clip.Figures.Add(clipFigure);
                progressBar.Clip = clip;

                var cancelButton = new Button();
                progressGrid.Children.Add(cancelButton);
                cancelButton.Width = 200;
                cancelButton.Height = 40;
                // The transparent hover colour and background, together with a zero shadow depth,
                // leave the progress bar visible under the cancel button's icon and text.
                ButtonAssist.SetHoverColor(cancelButton, Brushes.Transparent);
                ShadowAssist.SetShadowDepth(cancelButton, ShadowDepth.Depth0);
                cancelButton.Background = Brushes.Transparent;
                cancelButton.Bind(Button.CommandProperty, new Binding("CancelSendOrReceiveCommand"));
                cancelButton.CornerRadius = new CornerRadius(40, 40, 40, 40);
                ToolTip.SetTip(cancelButton, "Cancel");

                var cancelContent = new StackPanel();
                cancelButton.Content = cancelContent;
                cancelContent.Orientation = Orientation.Horizontal;
                cancelContent.Spacing = 12;

                var cancelIcon = new MaterialIcon();
                cancelContent.Children.Add(cancelIcon);
                cancelIcon.Width = 20;
                cancelIcon.Height = 20;
                cancelIcon.Foreground = Brushes.White;
                cancelIcon.Kind = (MaterialIconKind)1860;

                var cancelText = new TextBlock();
                cancelContent.Children.Add(cancelText);
                cancelText.Classes.Add("ButtonText");
                cancelText.FontWeight = FontWeight.Bold;
                cancelText.Text = "CANCEL";

                return root;
            }

            /// <summary>
            /// Resources on the root object win over application resources, so a page can override
            /// the application-wide entry under the same key.
            /// </summary>
            private static object FindResource(IServiceProvider serviceProvider, object key)
            {
                var rootProvider = serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider;
                if (rootProvider?.RootObject is IResourceNode rootNode && rootNode.TryGetResource(key, out var value))
                    return value;
                if (Application.Current != null && Application.Current.TryGetResource(key, out value))
                    return value;
                // null is returned when neither the root object nor the application holds the key,
                // or when no application exists.
                return null;
            }
        }
    }
}
