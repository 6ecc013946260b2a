/*
 * Builds two Avalonia control trees in code: a thin separator and a menu item template. In the
 * template, a toggle button header and a popup both bind two-way to the menu item's IsSubMenuOpen,
 * so either one opens or closes the submenu. Named parts are registered in an INameScope taken
 * from the service provider, so the templated control can look them up. A string header is
 * rendered by HeaderTextTemplateBuilder. Sub items appear in a scroll viewer inside a card in the
 * popup.
 */
#pragma warning disable 1591

using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml {
    internal partial class XamlNamespaceProviders {
        /// <summary>
        /// Ignores its service provider. A height of 1 plus 8 of margin above and below makes a
        /// 17-unit row.
        /// </summary>
        private class SeparatorTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                var separator = new Separator();
                separator.Height = 1d;
                separator.Margin = new Thickness(0d, 8d, 0d, 8d);
                // The dynamic resource is looked up by key at runtime, and the background updates
                // if that resource changes.
                AvaloniaObjectExtensions.Bind(separator, TemplatedControl.BackgroundProperty, new DynamicResourceExtension("PrimaryHueMidBrush"));
                return separator;
            }
        }

        private class MenuItemTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                // If serviceProvider is null or has no INameScope, nameScope stays null and every
                // Register below is skipped. The parts are still built but cannot be found by
                // name.
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var root = new Border();
                root.Name = "root";
                nameScope?.Register("root", root);
                AvaloniaObjectExtensions.Bind(root, Border.BorderThicknessProperty, new TemplateBinding(TemplatedControl.BorderThicknessProperty));

                var panel = new Panel();
                root.Child = panel;

                var header = new ToggleButton();
                panel.Children.Add(header);
                header.Name = "PART_HeaderPresenter";
                nameScope?.Register("PART_HeaderPresenter", header);
                AvaloniaObjectExtensions.Bind(header, TemplatedControl.PaddingProperty, new Binding("Padding") { RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent) });
                header.HorizontalContentAlignment = HorizontalAlignment.Center;
                header.VerticalContentAlignment = VerticalAlignment.Center;
                header.Classes = new Classes("Flat", "TransparentBack", "ConstantForeground");
                AvaloniaObjectExtensions.Bind(header, ContentControl.ContentProperty, new TemplateBinding(HeaderedSelectingItemsControl.HeaderProperty));
                header.CornerRadius = new CornerRadius(20d, 20d, 20d, 20d);
                AvaloniaObjectExtensions.Bind(header, TemplatedControl.ForegroundProperty, new Binding("Foreground") { RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent) });
                // The popup below binds to the same property. Checking the header opens the popup,
                // and closing the popup unchecks the header.
                AvaloniaObjectExtensions.Bind(header, ToggleButton.IsCheckedProperty, new TemplateBinding(MenuItem.IsSubMenuOpenProperty) { Mode = BindingMode.TwoWay });
                // Matches any AccessText inside a ToggleButton, including the one the string data
                // template creates. It sets that text's Foreground through a template binding.
                header.Styles.Add(new Style(selector => selector.OfType<ToggleButton>().Descendant().OfType<AccessText>())
                {
                    Setters =
                    {
                        new Setter(TextBlock.ForegroundProperty, new TemplateBinding(TextBlock.ForegroundProperty))
                    }
                });
                // Only string content uses this template. The value and scope arguments are
                // unused, because the AccessText reads its text from its own data context.
                header.DataTemplates.Add(new FuncDataTemplate<string>((value, scope) => (IControl)HeaderTextTemplateBuilder.Build(serviceProvider)));

                var popup = new Popup();
                panel.Children.Add(popup);
                popup.Name = "PART_Popup";
                nameScope?.Register("PART_Popup", popup);
                // Clicking outside does not close the popup on its own. It closes only when
                // IsSubMenuOpen becomes false.
                popup.IsLightDismissEnabled = false;
                AvaloniaObjectExtensions.Bind(popup, Popup.IsOpenProperty, new TemplateBinding(MenuItem.IsSubMenuOpenProperty) { Mode = BindingMode.TwoWay });
                popup.WindowManagerAddShadowHint = false;

                var card = new Material.Styles.Card();
                popup.Child = card;
                // The 8-unit margin keeps space between the card and the popup's edges on every
                // side.
                card.Margin = new Thickness(8d, 8d, 8d, 8d);
                card.Padding = new Thickness(0d, 0d, 0d, 0d);

                var mainBorder = new Border();
                card.Content = mainBorder;
                mainBorder.Name = "MainBorder";
                nameScope?.Register("MainBorder", mainBorder);
                AvaloniaObjectExtensions.Bind(mainBorder, Border.BorderThicknessProperty, new TemplateBinding(TemplatedControl.BorderThicknessProperty));

                var scrollViewer = new ScrollViewer();
                mainBorder.Child = scrollViewer;

                var itemsPresenter = new ItemsPresenter();
                scrollViewer.Content = itemsPresenter;
                itemsPresenter.Name = "PART_ItemsPresenter";
                nameScope?.Register("PART_ItemsPresenter", itemsPresenter);
                itemsPresenter.Margin = new Thickness(0d, 8d, 0d, 8d);
                // Items, ItemTemplate and ItemsPanel are forwarded from the menu item, so the
                // presenter generates the sub item containers from the menu item's own items.
                AvaloniaObjectExtensions.Bind(itemsPresenter, ItemsPresenterBase.ItemTemplateProperty, new TemplateBinding(ItemsControl.ItemTemplateProperty));
                AvaloniaObjectExtensions.Bind(itemsPresenter, ItemsPresenterBase.ItemsProperty, new TemplateBinding(ItemsControl.ItemsProperty));
                AvaloniaObjectExtensions.Bind(itemsPresenter, ItemsPresenterBase.ItemsPanelProperty, new TemplateBinding(ItemsControl.ItemsPanelProperty));

                return root;
            }

            private class HeaderTextTemplateBuilder {
                public static object Build(IServiceProvider serviceProvider)
                {
                    var accessText = new AccessText();
                    // A Binding with no path binds to the data context itself, which here is the
                    // header string.
                    AvaloniaObjectExtensions.Bind(accessText, TextBlock.TextProperty, new Binding());
                    return accessText;
                }
            }
        }
    }
}
