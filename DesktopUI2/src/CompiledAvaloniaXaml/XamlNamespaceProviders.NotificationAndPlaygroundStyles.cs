/*
 * Builds three Avalonia style sets in code: styling and animations for notification cards, the
 * template and item layout for the notification manager, and a white button foreground for a
 * playground. Each Populate method creates a context that carries its namespace info provider and
 * resource URI. It pushes the target Styles as the root parent, appends Style objects in order,
 * pops the root, and then attaches and completes the context's name scope. Each Create method runs
 * Populate on a fresh Styles. CreateDynamicResourceSetter is shared by the card styles and relies
 * on the caller having pushed the enclosing style onto the same context's parent stack, so every
 * PushParent must be matched by a PopParent in reverse order.
 */
namespace CompiledAvaloniaXaml {

    using System;


    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class XamlNamespaceProviders {

        /// <summary>
        /// Appends seven styles to target in a fixed order: the content part, the base card, the
        /// closing slide, the closing timer, and the Success, Warning and Error overrides. The
        /// overrides come after the base card style so their Background setters take precedence
        /// over it for cards carrying those classes.
        /// </summary>
        public static void PopulateNotificationCardStyles(global::System.IServiceProvider provider, global::Avalonia.Styling.Styles target) {
            // Any setter below that resolves a resource does so through this context, so the same
            // instance is threaded through every step of the method.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(provider, new global::System.Object[] {
                        XamlNamespaceProviders.NotificationCardNamespaceInfoProvider.Singleton}, "avares://DesktopUI2/Styles/NotificationCard.xaml");
            // Both roots point at the caller's Styles, so whatever is built here ends up inside
            // the collection the caller passed, not a copy.
            context.RootObject = target;
            context.IntermediateRoot = target;
            // Bottom of the parent stack; it stays pushed until the final PopParent after the last
            // style is added.
            context.PushParent(target);

            // Needs no context push because none of its setters resolve a resource.
            global::Avalonia.Styling.Style contentStyle = new global::Avalonia.Styling.Style {
                // Selector reads as NotificationCard /template/ ContentControl#PART_Content, so it
                // reaches the named content control inside each card's template and drops its
                // minimum height to 0.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard))), typeof(global::Avalonia.Controls.ContentControl)), "PART_Content"),
                Setters = {
                    new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.MinHeightProperty, 0d)
                }
            };
            target.Add(contentStyle);

            global::Avalonia.Styling.Style cardStyle = new global::Avalonia.Styling.Style();
            // Pushed before any setter is added so that CreateDynamicResourceSetter sees this
            // style as the enclosing parent; popped again once the template setter is in place.
            context.PushParent(cardStyle);
            cardStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard));
            // Entrance animation played when a card is styled: 4,500,000 ticks of 100 ns is 0.45 s
            // with a quadratic ease-in, and FillMode.Forward holds the last keyframe's values once
            // it ends.
            cardStyle.Animations.Add(new global::Avalonia.Animation.Animation {
                Easing = global::Avalonia.Animation.Easings.Easing.Parse("QuadraticEaseIn"),
                FillMode = global::Avalonia.Animation.FillMode.Forward,
                Duration = global::System.TimeSpan.FromTicks(4500000L),
                Children = {
                    new global::Avalonia.Animation.KeyFrame {
                        // Start pose: fully transparent, shifted 20 units down and scaled to 85%
                        // on both axes.
                        Cue = global::Avalonia.Animation.Cue.Parse("0%", global::System.Globalization.CultureInfo.InvariantCulture),
                        Setters = {
                            new global::Avalonia.Styling.Setter(global::Avalonia.Visual.OpacityProperty, 0d),
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.TranslateTransform.YProperty, 20d),
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleXProperty, 0.85),
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleYProperty, 0.85)
                        }
                    },
                    new global::Avalonia.Animation.KeyFrame {
                        // At 30%, which is 0.135 s into 0.45 s, the card has risen past its rest
                        // position to Y = -20. Opacity and scale are still interpolating toward
                        // the 100% frame.
                        Cue = global::Avalonia.Animation.Cue.Parse("30%", global::System.Globalization.CultureInfo.InvariantCulture),
                        Setters = {
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.TranslateTransform.YProperty, -20d)
                        }
                    },
                    new global::Avalonia.Animation.KeyFrame {
                        // End pose returns every animated value to rest: opaque, Y offset 0, scale
                        // 1.
                        Cue = global::Avalonia.Animation.Cue.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture),
                        Setters = {
                            new global::Avalonia.Styling.Setter(global::Avalonia.Visual.OpacityProperty, 1d),
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.TranslateTransform.YProperty, 0d),
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleXProperty, 1d),
                            new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleYProperty, 1d)
                        }
                    }
                }
            });
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.UseLayoutRoundingProperty, true));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.MinWidthProperty, 350d));
            // NaN means no fixed width, so the card sizes to its content but never narrower than
            // the 350 minimum set just above.
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.WidthProperty, global::System.Double.NaN));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty, 14d));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty, global::Avalonia.Media.Brush.Parse("White")));
            // Scaling in the entrance animation pivots around the horizontal center at three
            // quarters of the card's height.
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Visual.RenderTransformOriginProperty, global::Avalonia.RelativePoint.Parse("50%,75%")));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, new global::Avalonia.Thickness(0d, 0d, 0d, 0d)));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, global::Avalonia.Layout.VerticalAlignment.Bottom));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty, new global::Avalonia.CornerRadius(20d, 20d, 20d, 20d)));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.MinHeightProperty, 0d));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.MarginProperty, new global::Avalonia.Thickness(5d, 0d, 5d, 0d)));
            // Every card shows a hand cursor on hover.
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Input.InputElement.CursorProperty, new global::Avalonia.Input.Cursor(global::Avalonia.Input.StandardCursorType.Hand)));
            // Resolved through a dynamic resource, so the background follows the
            // PrimaryHueMidBrush resource wherever the style is applied rather than being fixed
            // now.
            cardStyle.Setters.Add(CreateDynamicResourceSetter(context, global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, "PrimaryHueMidBrush"));
            cardStyle.Setters.Add(CreateDynamicResourceSetter(context, global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty, "ControlCornerRadius"));
            cardStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, new global::Avalonia.Markup.Xaml.Templates.ControlTemplate {
                // The template's visual tree is not built here. The factory keeps
                // XamlClosure_17.Build and this context and runs the build when the template is
                // instantiated for a card.
                Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.IControl>(new global::System.Func<global::System.IServiceProvider, global::System.Object>(XamlNamespaceProviders.XamlClosure_17.Build), context)
            }));
            // Pops cardStyle; the root target is again on top of the stack.
            context.PopParent();
            target.Add(cardStyle);

            // Also sets the render origin to the top center, so the closing animation's collapse
            // of ScaleY shrinks toward the top edge.
            global::Avalonia.Styling.Style closingTransformStyle = new global::Avalonia.Styling.Style {
                // Selector reads as NotificationCard[IsClosing=true] /template/
                // LayoutTransformControl#PART_LayoutTransformControl, so this style and its
                // animation apply only while the card is closing.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard)), global::Avalonia.Controls.Notifications.NotificationCard.IsClosingProperty, ((global::System.Object)(true)))), typeof(global::Avalonia.Controls.LayoutTransformControl)), "PART_LayoutTransformControl"),
                Animations = {
                    new global::Avalonia.Animation.Animation {
                        // Slide-out lasts 7,500,000 ticks, which is 0.75 s, with a quadratic
                        // ease-out.
                        Easing = global::Avalonia.Animation.Easings.Easing.Parse("QuadraticEaseOut"),
                        FillMode = global::Avalonia.Animation.FillMode.Forward,
                        Duration = global::System.TimeSpan.FromTicks(7500000L),
                        Children = {
                            new global::Avalonia.Animation.KeyFrame {
                                Cue = global::Avalonia.Animation.Cue.Parse("0%", global::System.Globalization.CultureInfo.InvariantCulture),
                                Setters = {
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Media.TranslateTransform.XProperty, 0d),
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleYProperty, 1d)
                                }
                            },
                            new global::Avalonia.Animation.KeyFrame {
                                // At 70%, which is 0.525 s, the control has moved 800 units along
                                // X at full height. The remaining 0.225 s only collapses ScaleY
                                // from 1 to 0 while X stays at 800.
                                Cue = global::Avalonia.Animation.Cue.Parse("70%", global::System.Globalization.CultureInfo.InvariantCulture),
                                Setters = {
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Media.TranslateTransform.XProperty, 800d),
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleYProperty, 1d)
                                }
                            },
                            new global::Avalonia.Animation.KeyFrame {
                                Cue = global::Avalonia.Animation.Cue.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture),
                                Setters = {
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Media.ScaleTransform.ScaleYProperty, 0d),
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Media.TranslateTransform.XProperty, 800d)
                                }
                            }
                        }
                    }
                },
                Setters = {
                    new global::Avalonia.Styling.Setter(global::Avalonia.Visual.RenderTransformOriginProperty, global::Avalonia.RelativePoint.Parse("50%,0%"))
                }
            };
            target.Add(closingTransformStyle);

            global::Avalonia.Styling.Style closingStyle = new global::Avalonia.Styling.Style {
                // Matches the card itself while IsClosing is true and acts as a timer: its only
                // keyframe is at 100%.
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard)), global::Avalonia.Controls.Notifications.NotificationCard.IsClosingProperty, ((global::System.Object)(true))),
                Animations = {
                    new global::Avalonia.Animation.Animation {
                        Easing = global::Avalonia.Animation.Easings.Easing.Parse("QuadraticEaseOut"),
                        FillMode = global::Avalonia.Animation.FillMode.Forward,
                        Duration = global::System.TimeSpan.FromTicks(12500000L),
                        Children = {
                            new global::Avalonia.Animation.KeyFrame {
                                // FillMode.Forward keeps IsClosed at true once the animation
                                // completes instead of letting it revert.
                                Cue = global::Avalonia.Animation.Cue.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture),
                                Setters = {
                                    new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Notifications.NotificationCard.IsClosedProperty, true)
                                }
                            }
                        }
                    }
                }
            };
            target.Add(closingStyle);

            global::Avalonia.Styling.Style successStyle = new global::Avalonia.Styling.Style();
            context.PushParent(successStyle);
            // Matches NotificationCard.Success. It applies the same PrimaryHueMidBrush resource as
            // the base card, so a Success card looks like an unclassed one.
            successStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard)), "Success");
            // Still needs cardStyle-style parent handling: successStyle was pushed just above, so
            // the dynamic resource sees it as the enclosing parent.
            successStyle.Setters.Add(CreateDynamicResourceSetter(context, global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, "PrimaryHueMidBrush"));
            context.PopParent();
            target.Add(successStyle);

            global::Avalonia.Styling.Style warningStyle = new global::Avalonia.Styling.Style();
            context.PushParent(warningStyle);
            warningStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard)), "Warning");
            // Warning cards get a fixed Goldenrod background that does not follow any resource.
            warningStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, global::Avalonia.Media.Brush.Parse("Goldenrod")));
            context.PopParent();
            target.Add(warningStyle);

            global::Avalonia.Styling.Style errorStyle = new global::Avalonia.Styling.Style();
            context.PushParent(errorStyle);
            errorStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Notifications.NotificationCard)), "Error");
            // Error cards get a fixed Salmon background.
            errorStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, global::Avalonia.Media.Brush.Parse("Salmon")));
            context.PopParent();
            target.Add(errorStyle);

            // Pops the root target pushed at the start, leaving the parent stack as it was before
            // the call.
            context.PopParent();
            // The name scope is attached only when the target is a StyledElement; otherwise this
            // step is skipped and the scope is still completed below.
            if (((global::System.Object)(target)) is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Completing the scope closes it to further registrations once every style has been
            // added.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Convenience wrapper for callers that need a new collection; use Populate directly to
        /// fill one that already exists.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateNotificationCardStyles(global::System.IServiceProvider provider) {
            global::Avalonia.Styling.Styles rv = new global::Avalonia.Styling.Styles();
            PopulateNotificationCardStyles(provider, rv);
            return rv;
        }

        /// <summary>
        /// Adds two styles: one that gives the NotificationManager its template, and one that lays
        /// out its item panel when the BottomStretch class is set.
        /// </summary>
        public static void PopulateNotificationManagerStyles(global::System.IServiceProvider provider, global::Avalonia.Styling.Styles target) {
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(provider, new global::System.Object[] {
                        XamlNamespaceProviders.NotificationManagerNamespaceInfoProvider.Singleton}, "avares://DesktopUI2/Styles/NotificationManager.xaml");
            context.RootObject = target;
            context.IntermediateRoot = target;
            context.PushParent(target);

            global::Avalonia.Styling.Style managerStyle = new global::Avalonia.Styling.Style();
            context.PushParent(managerStyle);
            // Matches the DesktopUI2 NotificationManager control type and zeroes its margin.
            managerStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DesktopUI2.Models.NotificationManager));
            managerStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.MarginProperty, new global::Avalonia.Thickness(0d, 0d, 0d, 0d)));
            // The template setter is assembled step by step so that first the setter and then the
            // template sit on the parent stack while the content factory captures the context.
            global::Avalonia.Styling.Setter templateSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(template);
            // XamlClosure_18.Build and the context are stored for later. The manager's template
            // content is built only when the template is applied.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.IControl>(new global::System.Func<global::System.IServiceProvider, global::System.Object>(XamlNamespaceProviders.XamlClosure_18.Build), context);
            // The three pops unwind the template, the setter and managerStyle in the reverse order
            // of their pushes.
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            managerStyle.Setters.Add(templateSetter);
            context.PopParent();
            target.Add(managerStyle);

            global::Avalonia.Styling.Style itemsStyle = new global::Avalonia.Styling.Style {
                // Selector reads as NotificationManager.BottomStretch /template/
                // ReversibleStackPanel#PART_Items, so it has no effect unless the manager carries
                // the BottomStretch class.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DesktopUI2.Models.NotificationManager)), "BottomStretch")), typeof(global::Avalonia.Controls.ReversibleStackPanel)), "PART_Items"),
                Setters = {
                    new global::Avalonia.Styling.Setter(global::Avalonia.Controls.ReversibleStackPanel.ReverseOrderProperty, true),
                    new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, global::Avalonia.Layout.VerticalAlignment.Bottom),
                    new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, global::Avalonia.Layout.HorizontalAlignment.Stretch),
                    new global::Avalonia.Styling.Setter(global::Avalonia.Layout.Layoutable.MarginProperty, new global::Avalonia.Thickness(0d, 0d, 0d, 10d))
                }
            };
            target.Add(itemsStyle);

            // Pops the root target; only the name scope handling remains.
            context.PopParent();
            if (((global::System.Object)(target)) is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Wraps PopulateNotificationManagerStyles around a fresh Styles and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateNotificationManagerStyles(global::System.IServiceProvider provider) {
            global::Avalonia.Styling.Styles rv = new global::Avalonia.Styling.Styles();
            PopulateNotificationManagerStyles(provider, rv);
            return rv;
        }

        /// <summary>
        /// Holds a single style, so every Button within reach of these styles gets a white
        /// foreground, which later styles can still override.
        /// </summary>
        public static void PopulatePlaygroundStyles(global::System.IServiceProvider provider, global::Avalonia.Styling.Styles target) {
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(provider, new global::System.Object[] {
                        XamlNamespaceProviders.PlaygroundNamespaceInfoProvider.Singleton}, "avares://DesktopUI2/Styles/Playground.xaml");
            context.RootObject = target;
            context.IntermediateRoot = target;
            context.PushParent(target);

            global::Avalonia.Styling.Style buttonStyle = new global::Avalonia.Styling.Style();
            context.PushParent(buttonStyle);
            // Matches by type only, with no class or name condition.
            buttonStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button));
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty, global::Avalonia.Media.Brush.Parse("White")));
            context.PopParent();
            target.Add(buttonStyle);

            context.PopParent();
            if (((global::System.Object)(target)) is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Wraps PopulatePlaygroundStyles around a fresh Styles and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreatePlaygroundStyles(global::System.IServiceProvider provider) {
            global::Avalonia.Styling.Styles rv = new global::Avalonia.Styling.Styles();
            PopulatePlaygroundStyles(provider, rv);
            return rv;
        }

        /// <summary>
        /// Builds a setter whose value is a dynamic-resource binding for resourceKey. The caller
        /// must already have pushed the enclosing style onto context, because the setter is pushed
        /// on top of it while the value is provided.
        /// </summary>
        private static global::Avalonia.Styling.Setter CreateDynamicResourceSetter(XamlIlContext.Context<global::Avalonia.Styling.Styles> context, global::Avalonia.AvaloniaProperty property, string resourceKey) {
            global::Avalonia.Styling.Setter setter = new global::Avalonia.Styling.Setter();
            // With the setter on top of the stack, the extension sees setter, style and root
            // target as its chain of parents.
            context.PushParent(setter);
            setter.Property = property;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(resourceKey);
            // Tells the extension that its target is the setter's Value property, so it produces a
            // binding to store there.
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding binding = resource.ProvideValue(((global::System.IServiceProvider)(context)));
            // Cleared right away so later ProvideValue calls on the shared context do not see this
            // stale target.
            context.ProvideTargetProperty = null;
            // The binding rather than a resolved value is stored, so the resource is looked up
            // where the style is applied.
            setter.Value = binding;
            // Leaves the caller's style on top of the stack again, keeping pushes and pops
            // balanced.
            context.PopParent();
            return setter;
        }
    }
}
