/*
 * Supplies the control trees for a chip-style list box, plus the table that maps XML prefixes to
 * the .NET namespaces and assemblies that the resource ChipListBox.xaml resolves types from. The
 * provider's constructor fills that table once, and both Build methods pass the provider's
 * Singleton into a XamlIlContext together with the resource URI. Each Build method takes the root
 * object from the service provider when one is offered. It then creates controls between BeginInit
 * and EndInit, registers the named parts in the context's name scope, and ties their properties to
 * the templated parent through BindToTemplate. The item template is a Border over a Grid holding
 * three stacked Borders and a RippleEffect that wraps the content presenter; the panel template is
 * a bare WrapPanel.
 */
#pragma warning disable 1591
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Styling;
using Material.Ripple;

namespace CompiledAvaloniaXaml {
    internal partial class XamlNamespaceProviders {
        public partial class XmlNamespaceInfoProvider : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider {
            /// <summary>
            /// Builds the prefix-to-namespace table. The dictionary is stored in _services before
            /// it is filled, so the field points at the same instance that the later Add calls
            /// extend, and readers see all three prefixes once the constructor returns.
            /// </summary>
            public XmlNamespaceInfoProvider() {
                var services = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>>();
                _services = services;
                var listInfos = new global::System.Collections.Generic.List<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>();
                // A prefix can cover several CLR namespaces, and one CLR namespace can appear
                // under more than one assembly. For example, Avalonia.Controls is listed for the
                // DataGrid, Controls and Styling assemblies, so a type is found whichever of those
                // assemblies declares it.
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Animation", ClrAssemblyName = "Avalonia.Animation"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Animation.Easings", ClrAssemblyName = "Avalonia.Animation"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Animation.Animators", ClrAssemblyName = "Avalonia.Animation"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Data.Converters", ClrAssemblyName = "Avalonia.Base"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls.DataGrid"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Collections", ClrAssemblyName = "Avalonia.Controls.DataGrid"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Primitives", ClrAssemblyName = "Avalonia.Controls.DataGrid"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Embedding", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Presenters", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Primitives", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Shapes", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Templates", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Notifications", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls.Chrome", ClrAssemblyName = "Avalonia.Controls"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Input", ClrAssemblyName = "Avalonia.Input"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Input.GestureRecognizers", ClrAssemblyName = "Avalonia.Input"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Layout", ClrAssemblyName = "Avalonia.Layout"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Data", ClrAssemblyName = "Avalonia.Markup"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Markup.Data", ClrAssemblyName = "Avalonia.Markup"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Markup.Xaml.MarkupExtensions", ClrAssemblyName = "Avalonia.Markup.Xaml"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Markup.Xaml.Styling", ClrAssemblyName = "Avalonia.Markup.Xaml"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Markup.Xaml.Templates", ClrAssemblyName = "Avalonia.Markup.Xaml"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Styling"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.LogicalTree", ClrAssemblyName = "Avalonia.Styling"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Styling", ClrAssemblyName = "Avalonia.Styling"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Themes.Fluent", ClrAssemblyName = "Avalonia.Themes.Fluent"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Animation", ClrAssemblyName = "Avalonia.Visuals"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Media", ClrAssemblyName = "Avalonia.Visuals"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Media.Imaging", ClrAssemblyName = "Avalonia.Visuals"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia.Media.Transformation", ClrAssemblyName = "Avalonia.Visuals"});
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Avalonia", ClrAssemblyName = "Avalonia.Visuals"});
                // The list is attached to its key here; the variable is then pointed at a fresh
                // list, so the next entries never leak into this one.
                services.Add("", listInfos);
                listInfos = new global::System.Collections.Generic.List<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>();
                // The x prefix is registered with an empty list, so it maps to no CLR namespace
                // through this table.
                services.Add("x", listInfos);
                listInfos = new global::System.Collections.Generic.List<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>();
                listInfos.Add(new global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo(){ClrNamespace = "Material.Ripple", ClrAssemblyName = "Material.Ripple"});
                // The ripple prefix resolves to Material.Ripple, which is where RippleEffect used
                // by the item template comes from. Dictionary.Add throws on a repeated key, and
                // each of the three keys here is added once.
                services.Add("ripple", listInfos);
            }

            /// <summary>
            /// Runs once, before the type is first used, so Singleton already exists when either
            /// Build method passes it into its context.
            /// </summary>
            static XmlNamespaceInfoProvider() {
                Singleton = new XmlNamespaceInfoProvider();
            }
        }

        /// <summary>
        /// Builds the visual tree for one chip item and binds its looks and content to the item
        /// control it templates.
        /// </summary>
        private static class ChipListBoxItemTemplate {
            public static object Build(IServiceProvider serviceProvider) {
                // The context carries the namespace provider and the resource URI, which the name
                // scope and root-object handling below rely on.
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { XmlNamespaceInfoProvider.Singleton }, "avares://DesktopUI2/Styles/ChipListBox.xaml");
                // The null-conditional call yields null when serviceProvider is null; the root
                // object is then left unset, and the build still proceeds.
                var rootObjectProvider = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootObjectProvider != null) {
                    context.RootObject = (Styles)((IRootObjectProvider)rootObjectProvider).RootObject;
                }

                // The outer Border becomes the context's intermediate root before any children
                // exist, so the context has a root while the nested parts are registered.
                var root = new Border();
                context.IntermediateRoot = root;
                // BeginInit calls are nested outer to inner and the matching EndInit calls run
                // inner to outer at the end, so each container finishes initialising only after
                // all of its children have.
                root.BeginInit();
                // Margin, background, border brush, border thickness and clipping of the outer
                // Border all mirror the templated parent's values and follow later changes to
                // them.
                BindToTemplate(root, Layoutable.MarginProperty, Layoutable.MarginProperty);
                BindToTemplate(root, Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
                BindToTemplate(root, Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty);
                BindToTemplate(root, Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty);
                BindToTemplate(root, Visual.ClipToBoundsProperty, Visual.ClipToBoundsProperty);

                var grid = new Grid();
                grid.BeginInit();
                // The Grid is the Border's only child; everything else is stacked inside it.
                root.Child = grid;

                // The three Borders set no row or column, so all of them fill the same single cell
                // and draw in the order they are added, with later ones on top. Registering each
                // name lets code or style selectors look the part up by name.
                var selectedBorder = new Border();
                selectedBorder.BeginInit();
                grid.Children.Add(selectedBorder);
                selectedBorder.Name = "selectedBorder";
                context.AvaloniaNameScope.Register("selectedBorder", selectedBorder);
                // The fill comes from the parent's Foreground rather than its Background, so all
                // three overlay Borders share one brush.
                BindToTemplate(selectedBorder, Border.BackgroundProperty, TemplatedControl.ForegroundProperty);
                selectedBorder.EndInit();

                var pointerOverBorder = new Border();
                pointerOverBorder.BeginInit();
                grid.Children.Add(pointerOverBorder);
                pointerOverBorder.Name = "pointerOverBorder";
                context.AvaloniaNameScope.Register("pointerOverBorder", pointerOverBorder);
                BindToTemplate(pointerOverBorder, Border.BackgroundProperty, TemplatedControl.ForegroundProperty);
                pointerOverBorder.EndInit();

                var normalBorder = new Border();
                normalBorder.BeginInit();
                grid.Children.Add(normalBorder);
                normalBorder.Name = "normalBorder";
                context.AvaloniaNameScope.Register("normalBorder", normalBorder);
                BindToTemplate(normalBorder, Border.BackgroundProperty, TemplatedControl.ForegroundProperty);
                normalBorder.EndInit();

                // Added last among the Grid's children, the ripple draws above the three Borders
                // and hosts the item's content.
                var ripple = new RippleEffect();
                ripple.BeginInit();
                grid.Children.Add(ripple);
                ripple.Name = "Ripple";
                context.AvaloniaNameScope.Register("Ripple", ripple);
                // Padding, both content alignments and the content template of the ripple follow
                // the templated parent.
                BindToTemplate(ripple, TemplatedControl.PaddingProperty, TemplatedControl.PaddingProperty);
                BindToTemplate(ripple, ContentControl.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty);
                BindToTemplate(ripple, ContentControl.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty);
                BindToTemplate(ripple, ContentControl.ContentTemplateProperty, ContentControl.ContentTemplateProperty);
                // Turning focus off keeps the ripple from taking keyboard focus away from the item
                // it sits in.
                ripple.Focusable = false;
                // The ripple's fill uses the same Foreground brush as the overlay Borders.
                BindToTemplate(ripple, RippleEffect.RippleFillProperty, TemplatedControl.ForegroundProperty);

                var contentPresenter = new ContentPresenter();
                contentPresenter.BeginInit();
                // Putting the presenter inside the ripple means the item's content is laid out
                // within the ripple's area.
                ripple.Content = contentPresenter;
                // PART_ContentPresenter is the part name Avalonia content controls look up in
                // their template to find where their content is shown.
                contentPresenter.Name = "PART_ContentPresenter";
                context.AvaloniaNameScope.Register("PART_ContentPresenter", contentPresenter);
                BindToTemplate(contentPresenter, ContentPresenter.PaddingProperty, TemplatedControl.PaddingProperty);
                BindToTemplate(contentPresenter, ContentPresenter.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty);
                BindToTemplate(contentPresenter, ContentPresenter.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty);
                BindToTemplate(contentPresenter, ContentPresenter.BackgroundProperty, TemplatedControl.BackgroundProperty);
                BindToTemplate(contentPresenter, ContentPresenter.BorderBrushProperty, TemplatedControl.BorderBrushProperty);
                BindToTemplate(contentPresenter, ContentPresenter.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty);
                // Content and ContentTemplate reach the presenter from the templated parent, so
                // the item's data is what gets displayed.
                BindToTemplate(contentPresenter, ContentPresenter.ContentProperty, ContentControl.ContentProperty);
                BindToTemplate(contentPresenter, ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty);
                contentPresenter.EndInit();

                // These EndInit calls close the ripple, Grid and outer Border in reverse order of
                // their BeginInit calls, finishing the tree from the inside out.
                ripple.EndInit();
                grid.EndInit();
                root.EndInit();
                // Returned as object; callers cast it to the control type they expect.
                return root;
            }

            /// <summary>
            /// Creates a TemplateBinding on the parent property and applies the resulting IBinding
            /// to the target property. The binding source is the control the template is applied
            /// to, found when the tree is attached, so the same built tree follows whichever item
            /// it serves.
            /// </summary>
            private static void BindToTemplate(IAvaloniaObject target, AvaloniaProperty targetProperty, AvaloniaProperty templateProperty) {
                IBinding binding = new TemplateBinding(templateProperty).ProvideValue();
                AvaloniaObjectExtensions.Bind(target, targetProperty, binding);
            }
        }

        /// <summary>
        /// Supplies the items panel for the chip list box, so the chips are placed by a WrapPanel.
        /// </summary>
        private static class ChipListBoxPanelTemplate {
            public static object Build(IServiceProvider serviceProvider) {
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { XmlNamespaceInfoProvider.Singleton }, "avares://DesktopUI2/Styles/ChipListBox.xaml");
                var rootObjectProvider = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootObjectProvider != null) {
                    context.RootObject = (Styles)((IRootObjectProvider)rootObjectProvider).RootObject;
                }

                // Nothing is set on the panel, so WrapPanel defaults decide how the chips flow and
                // wrap.
                var panel = new WrapPanel();
                context.IntermediateRoot = panel;
                panel.BeginInit();
                panel.EndInit();
                return panel;
            }
        }

        public partial class ComboBoxNamespaceInfoProvider : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider {
            /// <summary>
            /// Holds the prefix table; it is a read-only view, so holders of it cannot add or
            /// remove prefixes through it.
            /// </summary>
            internal global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> _services;
            /// <summary>
            /// Shared instance handed to contexts; it stays null until something assigns it.
            /// </summary>
            public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton;
            /// <summary>
            /// Hands out the stored table itself on each read rather than a copy.
            /// </summary>
            public virtual global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => _services;
        }
    }
}
#pragma warning restore 1591
