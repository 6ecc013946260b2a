/*
 * Builds, in code, the visual tree that the MenuItem.xaml style resource uses as a menu item's
 * control template. MenuItemTemplate.Build creates a root Border holding a Panel with a highlight
 * Border and a RippleEffect. Inside the ripple, a five-column Grid lays out the header, input
 * gesture text, two Path shapes and a submenu Popup. The Popup lists child items through an
 * ItemsPresenter. One context object is threaded through every step and tracks the parent stack,
 * the name scope and the target property for markup extensions. AccessTextTemplate.Build is handed
 * to a string DataTemplate and builds an AccessText each time that template is applied.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        /// <summary>
        /// Holds the template builder for the menu item and, nested inside it, the builder for
        /// string headers.
        /// </summary>
        private class MenuItemTemplate
        {
            /// <summary>
            /// Builds and returns the whole template tree, whose root is a Border. Each element is
            /// created, opened with BeginInit, attached to its parent, given its properties and
            /// bindings, and then closed with EndInit. Inner elements are closed before the outer
            /// ones, so the root is initialised last.
            /// </summary>
            public static object
            Build(global::System.IServiceProvider sp)
            {
                // The context carries the shared resources singleton and the resource URI. Markup
                // extensions later in this method read this context to resolve resources against
                // the parent stack and the root object.
                var ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { XamlNamespaceProviders.SharedResources.Singleton }, "avares://DesktopUI2/Styles/MenuItem.xaml");
                // When sp is null, or it offers no root-object provider, RootObject is left unset
                // and the build goes on without it.
                if(sp != null)
                {
                    var topDownValueProvider = (global::Avalonia.Markup.Xaml.IRootObjectProvider)sp.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(topDownValueProvider != null)
                    {
                        // This is a direct cast, so a root object that is not a Styles instance
                        // throws InvalidCastException here.
                        var root = (global::Avalonia.Styling.Styles)topDownValueProvider.RootObject;
                        ctx.RootObject = root;
                    }
                }
                // The root Border is also stored as the context's IntermediateRoot, and it is the
                // value returned at the end.
                ctx.IntermediateRoot = new global::Avalonia.Controls.Border();
                var result = ctx.IntermediateRoot;
                ((global::System.ComponentModel.ISupportInitialize)(result)).BeginInit();
                var rootBorder = (global::Avalonia.Controls.Border)result;
                // Every PushParent in this method has a matching PopParent, ten of each. The stack
                // must be back to empty when the method returns, because resource lookups walk it
                // from the innermost parent outward.
                ctx.PushParent(rootBorder);
                rootBorder.Name = "PART_MenuItemRootBorder";
                // Named parts are registered in the template's name scope so they can be looked up
                // by name. Renaming one here breaks any lookup that uses the old name.
                ctx.AvaloniaNameScope.Register("PART_MenuItemRootBorder", rootBorder);
                ((global::Avalonia.AvaloniaObject)(rootBorder)).Bind(global::Avalonia.Layout.Layoutable.HeightProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Layout.Layoutable.HeightProperty).ProvideValue(), default(global::System.Type));
                ((global::Avalonia.AvaloniaObject)(rootBorder)).Bind(global::Avalonia.Controls.Border.BorderBrushProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty).ProvideValue(), default(global::System.Type));
                ((global::Avalonia.AvaloniaObject)(rootBorder)).Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty).ProvideValue(), default(global::System.Type));

                // The Panel stacks the highlighter and the ripple on top of each other, with the
                // ripple added last so it draws above the highlighter.
                var panel = new global::Avalonia.Controls.Panel();
                ((global::System.ComponentModel.ISupportInitialize)(panel)).BeginInit();
                rootBorder.Child = panel;
                ctx.PushParent(panel);

                var highlighter = new global::Avalonia.Controls.Border();
                ((global::System.ComponentModel.ISupportInitialize)(highlighter)).BeginInit();
                panel.Children.Add(highlighter);
                ctx.PushParent(highlighter);
                highlighter.Name = "PART_MenuItemHighlighter";
                ctx.AvaloniaNameScope.Register("PART_MenuItemHighlighter", highlighter);
                // A dynamic resource keeps following the resource after the build, so the
                // highlighter's background changes whenever the MaterialDesignBody resource is
                // replaced.
                var highlighterBackground = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"MaterialDesignBody");
                // The target property is set just before ProvideValue so the extension knows what
                // it is feeding. It is cleared right after so that no later extension sees a stale
                // target.
                ctx.ProvideTargetProperty = global::Avalonia.Controls.Border.BackgroundProperty;
                global::Avalonia.Data.IBinding highlighterBackgroundBinding = highlighterBackground.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                ((global::Avalonia.AvaloniaObject)(highlighter)).Bind(global::Avalonia.Controls.Border.BackgroundProperty, highlighterBackgroundBinding, default(global::System.Type));
                // The highlighter is popped before the ripple is pushed, so the ripple's resource
                // lookup sees the Panel as its nearest parent.
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(highlighter)).EndInit();

                var ripple = new global::Material.Ripple.RippleEffect();
                ((global::System.ComponentModel.ISupportInitialize)(ripple)).BeginInit();
                panel.Children.Add(ripple);
                ctx.PushParent(ripple);
                ripple.Name = "PART_Ripple";
                ctx.AvaloniaNameScope.Register("PART_Ripple", ripple);
                // The ripple colour also comes from a dynamic resource, with the same
                // set-then-clear handling of the target property as the highlighter.
                var rippleFill = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"MaterialDesignFlatButtonRipple");
                ctx.ProvideTargetProperty = global::Material.Ripple.RippleEffect.RippleFillProperty;
                global::Avalonia.Data.IBinding rippleFillBinding = rippleFill.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                ((global::Avalonia.AvaloniaObject)(ripple)).Bind(global::Material.Ripple.RippleEffect.RippleFillProperty, rippleFillBinding, default(global::System.Type));

                var grid = new global::Avalonia.Controls.Grid();
                ((global::System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
                ripple.Content = grid;
                // The grid's Margin is bound to the templated control's Padding, so the item's
                // padding insets all of the grid content.
                ctx.PushParent(grid);
                ((global::Avalonia.AvaloniaObject)(grid)).Bind(global::Avalonia.Layout.Layoutable.MarginProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty).ProvideValue(), default(global::System.Type));
                // The columns, in order, are 10 px, star, Auto, Auto and 10 px. The check goes in
                // column 0, the header in column 1, the gesture text in column 2 and the arrow in
                // column 3.
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition { Width = new global::Avalonia.Controls.GridLength(10, global::Avalonia.Controls.GridUnitType.Pixel) });
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition { Width = new global::Avalonia.Controls.GridLength(1, global::Avalonia.Controls.GridUnitType.Star) });
                // Columns that share this SharedSizeGroup take the width of the widest among them,
                // but only when an ancestor enables a shared-size scope. When that holds, the
                // gesture text lines up across sibling items.
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition { Width = new global::Avalonia.Controls.GridLength(0, global::Avalonia.Controls.GridUnitType.Auto), SharedSizeGroup = "MenuItemIGT" });
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition { Width = new global::Avalonia.Controls.GridLength(0, global::Avalonia.Controls.GridUnitType.Auto) });
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition { Width = new global::Avalonia.Controls.GridLength(10, global::Avalonia.Controls.GridUnitType.Pixel) });

                var headerPanel = new global::Avalonia.Controls.StackPanel();
                ((global::System.ComponentModel.ISupportInitialize)(headerPanel)).BeginInit();
                grid.Children.Add(headerPanel);
                ctx.PushParent(headerPanel);
                // Placing the header in the star column lets it take all the width left over after
                // the fixed and Auto columns.
                global::Avalonia.Controls.Grid.SetColumn(headerPanel, 1);
                headerPanel.Orientation = global::Avalonia.Layout.Orientation.Horizontal;

                // The icon presenter is never pushed as a parent, because no markup extension is
                // evaluated beneath it.
                var icon = new global::Avalonia.Controls.Presenters.ContentPresenter();
                ((global::System.ComponentModel.ISupportInitialize)(icon)).BeginInit();
                headerPanel.Children.Add(icon);
                icon.Name = "PART_Icon";
                ctx.AvaloniaNameScope.Register("PART_Icon", icon);
                icon.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                icon.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                ((global::Avalonia.AvaloniaObject)(icon)).Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.IconProperty).ProvideValue(), default(global::System.Type));
                ((global::Avalonia.AvaloniaObject)(icon)).Bind(global::Avalonia.Visual.IsVisibleProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.IconProperty)
                {
                    // The IsNotNull converter hides the icon presenter whenever the item's Icon is
                    // null, so an item with no icon keeps no space for one.
                    Converter = global::Avalonia.Data.Converters.ObjectConverters.IsNotNull,
                }.ProvideValue(), default(global::System.Type));
                ((global::System.ComponentModel.ISupportInitialize)(icon)).EndInit();

                var headerPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                ((global::System.ComponentModel.ISupportInitialize)(headerPresenter)).BeginInit();
                headerPanel.Children.Add(headerPresenter);
                ctx.PushParent(headerPresenter);
                headerPresenter.Name = "PART_HeaderPresenter";
                ctx.AvaloniaNameScope.Register("PART_HeaderPresenter", headerPresenter);
                headerPresenter.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                ((global::Avalonia.AvaloniaObject)(headerPresenter)).Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.HeaderedSelectingItemsControl.HeaderProperty).ProvideValue(), default(global::System.Type));
                // This template applies only when Header is a string. Any other header content is
                // shown by the presenter without it.
                var headerTemplate = new global::Avalonia.Markup.Xaml.Templates.DataTemplate();
                ctx.PushParent(headerTemplate);
                headerTemplate.DataType = typeof(string);
                // Content is a deferred factory, so AccessTextTemplate.Build runs each time the
                // template is applied, not once here. It receives the current context.
                headerTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.IControl>(AccessTextTemplate.Build, ctx);
                ctx.PopParent();
                // The template is pushed while it is set up and popped before it is added, so the
                // presenter becomes the innermost parent again.
                headerPresenter.DataTemplates.Add(headerTemplate);
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(headerPresenter)).EndInit();
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(headerPanel)).EndInit();

                var inputGestureText = new global::Avalonia.Controls.TextBlock();
                ((global::System.ComponentModel.ISupportInitialize)(inputGestureText)).BeginInit();
                grid.Children.Add(inputGestureText);
                ctx.PushParent(inputGestureText);
                inputGestureText.Name = "PART_InputGestureText";
                ctx.AvaloniaNameScope.Register("PART_InputGestureText", inputGestureText);
                // The gesture text sits in the Auto shared-size column, so an empty gesture adds
                // only the 24 px left margin to that column's width.
                global::Avalonia.Controls.Grid.SetColumn(inputGestureText, 2);
                inputGestureText.Margin = new global::Avalonia.Thickness(24, 0, 0, 0);
                inputGestureText.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // The binding object itself is pushed as a parent so the StaticResource lookup for
                // its converter starts from the binding's position in the tree.
                var inputGestureBinding = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.InputGestureProperty);
                ctx.PushParent(inputGestureBinding);
                var keyGestureConverter = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("KeyGestureConverter");
                // The target is the binding's Converter property, not a property on a control,
                // which tells the extension what kind of value it is filling.
                ctx.ProvideTargetProperty = XamlIlHelpers.ConverterPropertyInfo();
                object keyGestureConverterValue = keyGestureConverter.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // A static resource is resolved once, at build time. The cast throws if the
                // KeyGestureConverter resource is not an IValueConverter.
                inputGestureBinding.Converter = (global::Avalonia.Data.Converters.IValueConverter)keyGestureConverterValue;
                ctx.PopParent();
                ((global::Avalonia.AvaloniaObject)(inputGestureText)).Bind(global::Avalonia.Controls.TextBlock.TextProperty, inputGestureBinding.ProvideValue(), default(global::System.Type));
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(inputGestureText)).EndInit();

                // This Path takes the 10 px column 0, and its 4 px margin on every side leaves 2
                // px of that column's width for the shape.
                var check = new global::Avalonia.Controls.Shapes.Path();
                ((global::System.ComponentModel.ISupportInitialize)(check)).BeginInit();
                grid.Children.Add(check);
                check.Name = "check";
                ctx.AvaloniaNameScope.Register("check", check);
                global::Avalonia.Controls.Grid.SetColumn(check, 0);
                check.Margin = new global::Avalonia.Thickness(4, 4, 4, 4);
                check.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // The geometry is parsed from a fixed path string each time the template is built.
                check.Data = global::Avalonia.Media.Geometry.Parse("F1M10,1.2L4.7,9.1 4.5,9.1 0,5.2 1.3,3.5 4.3,6.1 8.3,0 10,1.2z");
                ((global::Avalonia.AvaloniaObject)(check)).Bind(global::Avalonia.Controls.Shapes.Shape.FillProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty).ProvideValue(), default(global::System.Type));
                // The Path starts hidden, and nothing in this method makes it visible.
                check.IsVisible = false;
                ((global::System.ComponentModel.ISupportInitialize)(check)).EndInit();

                var rightArrow = new global::Avalonia.Controls.Shapes.Path();
                ((global::System.ComponentModel.ISupportInitialize)(rightArrow)).BeginInit();
                grid.Children.Add(rightArrow);
                rightArrow.Name = "rightArrow";
                ctx.AvaloniaNameScope.Register("rightArrow", rightArrow);
                // This Path sits in the second Auto column, with a 10 px left margin that
                // separates it from the gesture text.
                global::Avalonia.Controls.Grid.SetColumn(rightArrow, 3);
                rightArrow.Margin = new global::Avalonia.Thickness(10, 0, 0, 0);
                rightArrow.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                rightArrow.Data = global::Avalonia.Media.Geometry.Parse("M0,0L4,3.5 0,7z");
                ((global::Avalonia.AvaloniaObject)(rightArrow)).Bind(global::Avalonia.Controls.Shapes.Shape.FillProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty).ProvideValue(), default(global::System.Type));
                ((global::System.ComponentModel.ISupportInitialize)(rightArrow)).EndInit();

                // The popup is placed in grid column 0. Its contents open in a separate popup
                // layer, anchored to the right of the item.
                var popup = new global::Avalonia.Controls.Primitives.Popup();
                ((global::System.ComponentModel.ISupportInitialize)(popup)).BeginInit();
                grid.Children.Add(popup);
                popup.Name = "PART_Popup";
                ctx.AvaloniaNameScope.Register("PART_Popup", popup);
                global::Avalonia.Controls.Grid.SetColumn(popup, 0);
                // With light dismiss turned off, a click outside the popup does not close it by
                // itself. Closing goes through the IsOpen binding.
                popup.IsLightDismissEnabled = false;
                ((global::Avalonia.AvaloniaObject)(popup)).Bind(global::Avalonia.Controls.Primitives.Popup.IsOpenProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.IsSubMenuOpenProperty)
                {
                    // The binding is TwoWay, so the popup opening or closing writes back to
                    // IsSubMenuOpen, and setting IsSubMenuOpen opens or closes the popup.
                    Mode = global::Avalonia.Data.BindingMode.TwoWay,
                }.ProvideValue(), default(global::System.Type));
                popup.PlacementMode = global::Avalonia.Controls.PlacementMode.Right;

                // The card's padding is zeroed, so the only inner spacing in the submenu is the
                // items presenter's margin.
                var card = new global::Material.Styles.Card();
                ((global::System.ComponentModel.ISupportInitialize)(card)).BeginInit();
                popup.Child = card;
                card.Padding = new global::Avalonia.Thickness(0, 0, 0, 0);

                // Inside the popup, nothing is pushed as a parent, because this subtree evaluates
                // only template bindings and no resource extensions.
                var mainBorder = new global::Avalonia.Controls.Border();
                ((global::System.ComponentModel.ISupportInitialize)(mainBorder)).BeginInit();
                card.Content = mainBorder;
                mainBorder.Name = "PART_MainBorder";
                ctx.AvaloniaNameScope.Register("PART_MainBorder", mainBorder);
                ((global::Avalonia.AvaloniaObject)(mainBorder)).Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty).ProvideValue(), default(global::System.Type));

                // The ScrollViewer lets a submenu that is taller than the space available scroll.
                var scrollViewer = new global::Avalonia.Controls.ScrollViewer();
                ((global::System.ComponentModel.ISupportInitialize)(scrollViewer)).BeginInit();
                mainBorder.Child = scrollViewer;

                // Items, ItemTemplate and ItemsPanel all come from the menu item through template
                // bindings, so the submenu shows whatever child items the item holds.
                var itemsPresenter = new global::Avalonia.Controls.Presenters.ItemsPresenter();
                ((global::System.ComponentModel.ISupportInitialize)(itemsPresenter)).BeginInit();
                scrollViewer.Content = itemsPresenter;
                itemsPresenter.Name = "PART_ItemsPresenter";
                ctx.AvaloniaNameScope.Register("PART_ItemsPresenter", itemsPresenter);
                // An 8 px margin at the top and bottom pads the submenu list inside the card.
                itemsPresenter.Margin = new global::Avalonia.Thickness(0, 8, 0, 8);
                ((global::Avalonia.AvaloniaObject)(itemsPresenter)).Bind(global::Avalonia.Controls.Presenters.ItemsPresenterBase.ItemTemplateProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ItemsControl.ItemTemplateProperty).ProvideValue(), default(global::System.Type));
                ((global::Avalonia.AvaloniaObject)(itemsPresenter)).Bind(global::Avalonia.Controls.Presenters.ItemsPresenterBase.ItemsProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ItemsControl.ItemsProperty).ProvideValue(), default(global::System.Type));
                ((global::Avalonia.AvaloniaObject)(itemsPresenter)).Bind(global::Avalonia.Controls.Presenters.ItemsPresenterBase.ItemsPanelProperty, new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ItemsControl.ItemsPanelProperty).ProvideValue(), default(global::System.Type));
                ((global::System.ComponentModel.ISupportInitialize)(itemsPresenter)).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)(scrollViewer)).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)(mainBorder)).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)(card)).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)(popup)).EndInit();

                // These pops unwind the grid, ripple, panel and root in reverse order of their
                // pushes. Each EndInit runs only after its element's children are complete.
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(grid)).EndInit();
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(ripple)).EndInit();
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(panel)).EndInit();
                ctx.PopParent();
                ((global::System.ComponentModel.ISupportInitialize)(result)).EndInit();
                // The returned object is the root Border, with its whole subtree initialised.
                return result;
            }

            /// <summary>
            /// Builds the content for a string header, so the header text goes through an
            /// AccessText control.
            /// </summary>
            private class AccessTextTemplate
            {
                /// <summary>
                /// Uses the same context setup as the outer Build, then creates one AccessText and
                /// returns it.
                /// </summary>
                public static object
                Build(global::System.IServiceProvider sp)
                {
                    // A fresh context is made for each call, so no parent stack or name scope
                    // carries over from the outer build.
                    var ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { XamlNamespaceProviders.SharedResources.Singleton }, "avares://DesktopUI2/Styles/MenuItem.xaml");
                    if(sp != null)
                    {
                        var topDownValueProvider = (global::Avalonia.Markup.Xaml.IRootObjectProvider)sp.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                        if(topDownValueProvider != null)
                        {
                            var root = (global::Avalonia.Styling.Styles)topDownValueProvider.RootObject;
                            ctx.RootObject = root;
                        }
                    }
                    ctx.IntermediateRoot = new global::Avalonia.Controls.Primitives.AccessText();
                    var result = ctx.IntermediateRoot;
                    ((global::System.ComponentModel.ISupportInitialize)(result)).BeginInit();
                    var accessText = (global::Avalonia.Controls.Primitives.AccessText)result;
                    ctx.PushParent(accessText);
                    // The compiled binding has no path set, so it binds to the data context
                    // itself, which here is the string header.
                    var textBinding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
                    ctx.ProvideTargetProperty = global::Avalonia.Controls.TextBlock.TextProperty;
                    global::Avalonia.Data.IBinding textBindingValue = textBinding.ProvideValue(ctx);
                    ctx.ProvideTargetProperty = null;
                    ((global::Avalonia.AvaloniaObject)(accessText)).Bind(global::Avalonia.Controls.TextBlock.TextProperty, textBindingValue, default(global::System.Type));
                    // The single push is popped before EndInit, which leaves the context's parent
                    // stack empty when the AccessText is returned.
                    ctx.PopParent();
                    ((global::System.ComponentModel.ISupportInitialize)(result)).EndInit();
                    return result;
                }
            }
        }
    }
}
