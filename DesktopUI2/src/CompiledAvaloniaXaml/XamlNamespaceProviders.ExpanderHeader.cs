using Avalonia;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.XamlIl;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Input.GestureRecognizers;
using Avalonia.Layout;
using Avalonia.LogicalTree;
using Avalonia.Metadata;
using Avalonia.Animation;
namespace CompiledAvaloniaXaml {
    internal partial class XamlNamespaceProviders {
        public partial class StyleServiceProvider : IAvaloniaXamlIlXmlNamespaceInfoProvider {
            public StyleServiceProvider() {
                var _service0 = new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>();
                // The dictionary is stored in _services before it is filled. The Adds below still
                // show through because both names refer to the same instance.
                _services = _service0;
                var _service1 = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation", ClrAssemblyName = "Avalonia.Animation" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation.Easings", ClrAssemblyName = "Avalonia.Animation" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation.Animators", ClrAssemblyName = "Avalonia.Animation" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Data.Converters", ClrAssemblyName = "Avalonia.Base" });
                // One CLR namespace can span several assemblies, so Avalonia.Controls is listed
                // for DataGrid, Controls and Styling. Each pair exposes only its own assembly's
                // types, and dropping one hides those types from markup.
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls.DataGrid" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Collections", ClrAssemblyName = "Avalonia.Controls.DataGrid" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Primitives", ClrAssemblyName = "Avalonia.Controls.DataGrid" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Embedding", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Presenters", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Primitives", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Shapes", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Templates", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Notifications", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Chrome", ClrAssemblyName = "Avalonia.Controls" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Input", ClrAssemblyName = "Avalonia.Input" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Input.GestureRecognizers", ClrAssemblyName = "Avalonia.Input" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Layout", ClrAssemblyName = "Avalonia.Layout" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Data", ClrAssemblyName = "Avalonia.Markup" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Data", ClrAssemblyName = "Avalonia.Markup" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Xaml.MarkupExtensions", ClrAssemblyName = "Avalonia.Markup.Xaml" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Xaml.Styling", ClrAssemblyName = "Avalonia.Markup.Xaml" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Xaml.Templates", ClrAssemblyName = "Avalonia.Markup.Xaml" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Styling" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.LogicalTree", ClrAssemblyName = "Avalonia.Styling" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Styling", ClrAssemblyName = "Avalonia.Styling" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Themes.Fluent", ClrAssemblyName = "Avalonia.Themes.Fluent" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation", ClrAssemblyName = "Avalonia.Visuals" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Media", ClrAssemblyName = "Avalonia.Visuals" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Media.Imaging", ClrAssemblyName = "Avalonia.Visuals" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Media.Transformation", ClrAssemblyName = "Avalonia.Visuals" });
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia", ClrAssemblyName = "Avalonia.Visuals" });
                // Dictionary.Add throws ArgumentException on a repeated key, so each prefix may be
                // added only once. A new CLR namespace goes into an existing list or under a key
                // of its own.
                _service0.Add("", _service1);
                // Each prefix gets a fresh list so that no two keys share one. Reusing the
                // previous list would merge their mappings.
                _service1 = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                // This prefix maps to an empty list, so no CLR types can be reached through it
                // from this table.
                _service0.Add("x", _service1);
                _service1 = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Material.Styles.Assists", ClrAssemblyName = "Material.Styles" });
                _service0.Add("assists", _service1);
                _service1 = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                _service1.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Material.Styles", ClrAssemblyName = "Material.Styles" });
                _service0.Add("m", _service1);
                }
                /// <summary>
                /// The static constructor runs once, before the type is first used, so every Build
                /// call passes the same Singleton into its context.
                /// </summary>
                static StyleServiceProvider()
                { XamlNamespaceProviders.StyleServiceProvider.Singleton = new XamlNamespaceProviders.StyleServiceProvider();
                }
                }
                /// <summary>
                /// Builds the header tree: a Border holding a two-column Grid, with the arrow
                /// Border and Path in column 0 and the ContentPresenter in column 1.
                /// </summary>
                private class ExpanderStyleBuilderOne
                {
                    public static object Build(IServiceProvider prov)
                    {
                    // The context carries the shared namespace table and the URI of the markup
                    // this tree belongs to.
                    XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context <Avalonia.Styling.Styles> (prov, new object[] {(object)XamlNamespaceProviders.StyleServiceProvider.Singleton}, "avares://DesktopUI2/Styles/Expander.xaml");
                    // With a null provider, or no root object service, RootObject stays unset and
                    // the tree is still built.
                    if (prov != null) {
                    {
                        var service__ = prov.GetService(typeof(Avalonia.Markup.Xaml.IRootObjectProvider));
                        if (service__ != null) { service__ = ((Avalonia.Markup.Xaml.IRootObjectProvider)service__).RootObject;
                        // The cast throws InvalidCastException if the root object is not a Styles
                        // instance.
                        context.RootObject = (global::Avalonia.Styling.Styles)service__; }
                    }
                    }
                    context.IntermediateRoot = new global::Avalonia.Controls.Border();
                    // Each BeginInit below is closed by its EndInit only after that element's
                    // properties and children are set, innermost first. Initialized is raised when
                    // the matching EndInit brings the count back to zero.
                    object rootInstance348 = context.IntermediateRoot;
                    ((global::Avalonia.Controls.Border)rootInstance348).BeginInit();
                    var typed_context = context;
                    {
                    var objectInstance349 = (global::Avalonia.Controls.Border)(rootInstance348);
                    // PushParent and PopParent must stay balanced and nested like the element
                    // tree. Each PopParent below closes the most recent PushParent.
                    context.PushParent(objectInstance349);
                    {
                    // With Padding 8 on every side, MinHeight 48 leaves at least 32 for the grid.
                    // The 16-unit arrow centred in that space has 8 above and 8 below.
                    objectInstance349.MinHeight = (double)System.Double.Parse("48", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    {
                    objectInstance349.Padding = new global::Avalonia.Thickness(8);
                    }
                    {
                    // A Transparent brush, unlike a null background, makes the whole row take
                    // pointer input, including the gap between arrow and content.
                    objectInstance349.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)typed_context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    // These locals keep the two named parts so they can be registered in the name
                    // scope.
                    object property354 = null;
                    object property353 = null;
                    var objectInstance355 = new global::Avalonia.Controls.Grid();
                    objectInstance355.BeginInit();
                    objectInstance349.Child = objectInstance355;
                    context.PushParent(objectInstance355);
                    {
                    // Column 0 is Auto and sizes to the arrow, while column 1 is Star and takes
                    // what is left. For example, a 300-wide row minus 8 + 8 padding leaves 284.
                    // The arrow takes 16 plus its 10 right margin, 26, so the content gets 258.
                    var objectInstance356 = new global::Avalonia.Controls.ColumnDefinitions {new global::Avalonia.Controls.ColumnDefinition(new global::Avalonia.Controls.GridLength((double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture), global::Avalonia.Controls.GridUnitType.Auto)), new global::Avalonia.Controls.ColumnDefinition(new global::Avalonia.Controls.GridLength((double)System.Double.Parse("1", System.Globalization.CultureInfo.InvariantCulture), global::Avalonia.Controls.GridUnitType.Star)), };
                    objectInstance355.ColumnDefinitions = (global::Avalonia.Controls.ColumnDefinitions)objectInstance356;
                    }
                    {
                    var objectInstance357 = new global::Avalonia.Controls.Presenters.ContentPresenter();
                    objectInstance357.BeginInit();
                    // Children order only sets drawing order. The presenter is added first yet
                    // sits on the right because Grid.SetColumn puts it in column 1.
                    objectInstance355.Children.Add(objectInstance357);
                    context.PushParent(objectInstance357);
                    property354 = objectInstance357;
                    // PART_ names let the templated control and styles find these parts by name. A
                    // rename must be matched wherever they are looked up.
                    context.AvaloniaNameScope.Register("PART_ContentPresenter", property354);
                    {
                    // Registering in the name scope does not set Name, so both steps are kept.
                    objectInstance357.Name = "PART_ContentPresenter";
                    }
                    {
                    global::Avalonia.Controls.Grid.SetColumn(objectInstance357, 1);
                    }
                    {
                    objectInstance357.Padding = new global::Avalonia.Thickness(0);
                    }
                    {
                    objectInstance357.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // TemplateBinding takes these values from the control that owns the template.
                    // Content alignment is therefore set on that control, not here.
                    var bindingValue361 = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty).ProvideValue();
                    objectInstance357.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, bindingValue361, null);
                    }
                    {
                    var bindingValue362 = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty).ProvideValue();
                    objectInstance357.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, bindingValue362, null);
                    }
                    {
                    // Transparent rather than null for the same pointer-input reason as the row
                    // background.
                    objectInstance357.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)typed_context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    {
                    var bindingValue363 = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty).ProvideValue();
                    objectInstance357.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, bindingValue363, null);
                    }
                    context.PopParent();
                    objectInstance357.EndInit();
                    }
                    {
                    var objectInstance365 = new global::Avalonia.Controls.Border();
                    objectInstance365.BeginInit();
                    objectInstance355.Children.Add(objectInstance365);
                    context.PushParent(objectInstance365);
                    {
                    global::Avalonia.Controls.Grid.SetColumn(objectInstance365, 0);
                    }
                    {
                    // The 10-unit right margin is the gap between the arrow and the header
                    // content.
                    objectInstance365.Margin = new global::Avalonia.Thickness((double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture), (double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture), (double)System.Double.Parse("10", System.Globalization.CultureInfo.InvariantCulture), (double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    {
                    objectInstance365.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    objectInstance365.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    var objectInstance367 = new global::Avalonia.Controls.Shapes.Path();
                    objectInstance367.BeginInit();
                    objectInstance365.Child = objectInstance367;
                    context.PushParent(objectInstance367);
                    property353 = objectInstance367;
                    context.AvaloniaNameScope.Register("PART_ExpandIcon", property353);
                    {
                    objectInstance367.Name = "PART_ExpandIcon";
                    }
                    {
                    // The geometry spans x 6.013 to 11.2 and y 4.2 to 12.6, so it fits inside this
                    // 16 by 16 box with room on every side.
                    objectInstance367.Width = (double)System.Double.Parse("16", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    {
                    objectInstance367.Height = (double)System.Double.Parse("16", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    {
                    objectInstance367.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    objectInstance367.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // The closed figure traces a chevron whose tip sits at (11.2, 8.4).
                    objectInstance367.Data = global::Avalonia.Media.Geometry.Parse("M 6.013 11.606 L 9.219 8.4 L 6.013 5.187 L 7 4.2 L 11.2 8.4 L 7 12.6 L 6.013 11.606 Z");
                    }
                    {
                    // Fill is the only paint set on the icon; no stroke is given.
                    objectInstance367.Fill = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)typed_context, global::System.Globalization.CultureInfo.InvariantCulture, "Gray"));
                    }
                    context.PopParent();
                    objectInstance367.EndInit();
                    }
                    context.PopParent();
                    objectInstance365.EndInit();
                    }
                    context.PopParent();
                    objectInstance355.EndInit();
                    }
                    context.PopParent();
                    ((global::Avalonia.Controls.Border)rootInstance348).EndInit();
                    // Build returns the root Border. The Styles root object, when found, is only
                    // recorded on the context.
                    return rootInstance348;
                    }
                    }
                /// <summary>
                /// This builds the same header tree as ExpanderStyleBuilderOne. A change made to
                /// one must be made to the other, or the two headers will differ.
                /// </summary>
                private class ExpanderStyleBuilderTwo
                {
                    public static object Build(IServiceProvider prov)
                    {
                    XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context <Avalonia.Styling.Styles> (prov, new object[] {(object)XamlNamespaceProviders.StyleServiceProvider.Singleton}, "avares://DesktopUI2/Styles/Expander.xaml");
                    if (prov != null) {
                    {
                        var service__ = prov.GetService(typeof(Avalonia.Markup.Xaml.IRootObjectProvider));
                        if (service__ != null) { service__ = ((Avalonia.Markup.Xaml.IRootObjectProvider)service__).RootObject;
                        context.RootObject = (global::Avalonia.Styling.Styles)service__; }
                    }
                    }
                    context.IntermediateRoot = new global::Avalonia.Controls.Border();
                    object rootInstance348 = context.IntermediateRoot;
                    ((global::Avalonia.Controls.Border)rootInstance348).BeginInit();
                    var typed_context = context;
                    {
                    var objectInstance349 = (global::Avalonia.Controls.Border)(rootInstance348);
                    context.PushParent(objectInstance349);
                    {
                    objectInstance349.MinHeight = (double)System.Double.Parse("48", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    {
                    objectInstance349.Padding = new global::Avalonia.Thickness(8);
                    }
                    {
                    objectInstance349.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)typed_context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    object property372 = null;
                    object property373 = null;
                    var objectInstance374 = new global::Avalonia.Controls.Grid();
                    objectInstance374.BeginInit();
                    objectInstance349.Child = objectInstance374;
                    context.PushParent(objectInstance374);
                    {
                    // The columns are built one at a time here, each inside its own PushParent and
                    // PopParent. The result matches the other builder: Auto, then Star.
                    var property375 = default(global::Avalonia.Controls.ColumnDefinitions);
                    var objectInstance376 = new global::Avalonia.Controls.ColumnDefinitions();
                    context.PushParent(objectInstance376);
                    property375 = objectInstance376;
                    {
                    var objectInstance377 = new global::Avalonia.Controls.ColumnDefinition();
                    context.PushParent(objectInstance377);
                    objectInstance377.Width = new global::Avalonia.Controls.GridLength((double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture), global::Avalonia.Controls.GridUnitType.Auto);
                    context.PopParent();
                    objectInstance376.Add((global::Avalonia.Controls.ColumnDefinition)objectInstance377);
                    }
                    {
                    var objectInstance378 = new global::Avalonia.Controls.ColumnDefinition();
                    context.PushParent(objectInstance378);
                    objectInstance378.Width = new global::Avalonia.Controls.GridLength((double)System.Double.Parse("1", System.Globalization.CultureInfo.InvariantCulture), global::Avalonia.Controls.GridUnitType.Star);
                    context.PopParent();
                    objectInstance376.Add((global::Avalonia.Controls.ColumnDefinition)objectInstance378);
                    }
                    context.PopParent();
                    // property375 holds the same collection as objectInstance376, so the
                    // definitions added above are the ones assigned to the grid.
                    objectInstance374.ColumnDefinitions = (global::Avalonia.Controls.ColumnDefinitions)property375;
                    }
                    {
                    var objectInstance379 = new global::Avalonia.Controls.Presenters.ContentPresenter();
                    objectInstance379.BeginInit();
                    objectInstance374.Children.Add(objectInstance379);
                    context.PushParent(objectInstance379);
                    property372 = objectInstance379;
                    context.AvaloniaNameScope.Register("PART_ContentPresenter", property372);
                    {
                    objectInstance379.Name = "PART_ContentPresenter";
                    }
                    {
                    global::Avalonia.Controls.Grid.SetColumn(objectInstance379, 1);
                    }
                    {
                    objectInstance379.Padding = new global::Avalonia.Thickness(0);
                    }
                    {
                    objectInstance379.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    var bindingValue383 = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty).ProvideValue();
                    objectInstance379.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, bindingValue383, null);
                    }
                    {
                    var bindingValue384 = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty).ProvideValue();
                    objectInstance379.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, bindingValue384, null);
                    }
                    {
                    objectInstance379.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)typed_context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    {
                    var bindingValue385 = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty).ProvideValue();
                    objectInstance379.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, bindingValue385, null);
                    }
                    context.PopParent();
                    objectInstance379.EndInit();
                    }
                    {
                    var objectInstance387 = new global::Avalonia.Controls.Border();
                    objectInstance387.BeginInit();
                    objectInstance374.Children.Add(objectInstance387);
                    context.PushParent(objectInstance387);
                    {
                    global::Avalonia.Controls.Grid.SetColumn(objectInstance387, 0);
                    }
                    {
                    objectInstance387.Margin = new global::Avalonia.Thickness((double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture), (double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture), (double)System.Double.Parse("10", System.Globalization.CultureInfo.InvariantCulture), (double)System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    {
                    objectInstance387.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    objectInstance387.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    var objectInstance389 = new global::Avalonia.Controls.Shapes.Path();
                    objectInstance389.BeginInit();
                    objectInstance387.Child = objectInstance389;
                    context.PushParent(objectInstance389);
                    property373 = objectInstance389;
                    context.AvaloniaNameScope.Register("PART_ExpandIcon", property373);
                    {
                    objectInstance389.Name = "PART_ExpandIcon";
                    }
                    {
                    objectInstance389.Width = (double)System.Double.Parse("16", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    {
                    objectInstance389.Height = (double)System.Double.Parse("16", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    {
                    objectInstance389.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    objectInstance389.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    objectInstance389.Data = global::Avalonia.Media.Geometry.Parse("M 6.013 11.606 L 9.219 8.4 L 6.013 5.187 L 7 4.2 L 11.2 8.4 L 7 12.6 L 6.013 11.606 Z");
                    }
                    {
                    objectInstance389.Fill = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)typed_context, global::System.Globalization.CultureInfo.InvariantCulture, "Gray"));
                    }
                    context.PopParent();
                    objectInstance389.EndInit();
                    }
                    context.PopParent();
                    objectInstance387.EndInit();
                    }
                    context.PopParent();
                    objectInstance374.EndInit();
                    }
                    context.PopParent();
                    ((global::Avalonia.Controls.Border)rootInstance348).EndInit();
                    return rootInstance348;
                    }
                    }
            }

#pragma warning restore 1591
}
