/*
 * Maps XAML namespace prefixes to CLR namespaces and assemblies, then builds an expander header
 * visual tree from code. StyleServiceProvider fills a dictionary keyed by prefix, and its static
 * constructor keeps one shared instance in Singleton. Each Build method passes that Singleton into
 * a new XamlIlContext and builds the same tree: a Border wrapping a two-column Grid. One column
 * holds a ContentPresenter bound to the templated control's content, and the other holds a
 * bordered 16 by 16 gray Path. Every element is opened with BeginInit and PushParent, and closed
 * with PopParent and EndInit in reverse order, so the context's parent stack is empty again when
 * Build returns.
 */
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
            /// <summary>
            /// Builds the lookup table once per instance, from prefix to the list of CLR namespace
            /// and assembly pairs that the prefix may resolve to.
            /// </summary>
            public StyleServiceProvider() {
                var namespaces = new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>();
                // The dictionary is stored in _services before it is filled, so every entry added
                // below can be reached through that field.
                _services = namespaces;
                // The default prefix list holds the same namespace name under several assemblies.
                // For example, Avalonia.Controls appears with Avalonia.Controls.DataGrid,
                // Avalonia.Controls and Avalonia.Styling, and Avalonia.Animation with both
                // Avalonia.Animation and Avalonia.Visuals.
                var clrNamespaces = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation", ClrAssemblyName = "Avalonia.Animation" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation.Easings", ClrAssemblyName = "Avalonia.Animation" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation.Animators", ClrAssemblyName = "Avalonia.Animation" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Data.Converters", ClrAssemblyName = "Avalonia.Base" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls.DataGrid" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Collections", ClrAssemblyName = "Avalonia.Controls.DataGrid" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Primitives", ClrAssemblyName = "Avalonia.Controls.DataGrid" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Embedding", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Presenters", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Primitives", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Shapes", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Templates", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Notifications", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls.Chrome", ClrAssemblyName = "Avalonia.Controls" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Input", ClrAssemblyName = "Avalonia.Input" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Input.GestureRecognizers", ClrAssemblyName = "Avalonia.Input" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Layout", ClrAssemblyName = "Avalonia.Layout" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Data", ClrAssemblyName = "Avalonia.Markup" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Data", ClrAssemblyName = "Avalonia.Markup" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Xaml.MarkupExtensions", ClrAssemblyName = "Avalonia.Markup.Xaml" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Xaml.Styling", ClrAssemblyName = "Avalonia.Markup.Xaml" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Markup.Xaml.Templates", ClrAssemblyName = "Avalonia.Markup.Xaml" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Styling" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.LogicalTree", ClrAssemblyName = "Avalonia.Styling" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Styling", ClrAssemblyName = "Avalonia.Styling" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Themes.Fluent", ClrAssemblyName = "Avalonia.Themes.Fluent" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Animation", ClrAssemblyName = "Avalonia.Visuals" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Media", ClrAssemblyName = "Avalonia.Visuals" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Media.Imaging", ClrAssemblyName = "Avalonia.Visuals" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia.Media.Transformation", ClrAssemblyName = "Avalonia.Visuals" });
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Avalonia", ClrAssemblyName = "Avalonia.Visuals" });
                // The empty-string key carries the unprefixed namespace. Dictionary.Add throws on
                // a repeated key, so each of the four prefixes used here must stay distinct.
                namespaces.Add("", clrNamespaces);
                // A fresh list is made before each Add because the dictionary keeps a reference to
                // the list it was given; reusing one list would merge the prefixes' entries.
                clrNamespaces = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                // The x prefix gets an empty list, so it maps to no CLR namespace through this
                // table.
                namespaces.Add("x", clrNamespaces);
                clrNamespaces = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                // The assists and m prefixes each resolve to one namespace in the Material.Styles
                // assembly.
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Material.Styles.Assists", ClrAssemblyName = "Material.Styles" });
                namespaces.Add("assists", clrNamespaces);
                clrNamespaces = new List<AvaloniaXamlIlXmlNamespaceInfo>();
                clrNamespaces.Add(new AvaloniaXamlIlXmlNamespaceInfo() { ClrNamespace = "Material.Styles", ClrAssemblyName = "Material.Styles" });
                namespaces.Add("m", clrNamespaces);
                }
                /// <summary>
                /// The static constructor runs once, before the class is first used, so Singleton
                /// is set before any Build method reads it.
                /// </summary>
                static StyleServiceProvider()
                { XamlNamespaceProviders.StyleServiceProvider.Singleton = new XamlNamespaceProviders.StyleServiceProvider();
                }
                }
                /// <summary>
                /// Builds the header tree with the column definitions given as one collection
                /// initializer. The result is returned as object, and its root is a Border.
                /// </summary>
                private class ExpanderStyleBuilderOne
                {
                    /// <summary>
                    /// prov may be null; the context is still created and only the root-object
                    /// lookup is skipped.
                    /// </summary>
                    public static object Build(IServiceProvider prov)
                    {
                    // Singleton is handed to the context as an extra service so prefixes can be
                    // resolved from the table above. The avares URI is the base address the
                    // context is created with.
                    XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context <Avalonia.Styling.Styles> (prov, new object[] {(object)XamlNamespaceProviders.StyleServiceProvider.Singleton}, "avares://DesktopUI2/Styles/Expander.xaml");
                    // If prov is null or has no IRootObjectProvider, context.RootObject is left
                    // unset. If the provider's root is not a Styles, the cast below throws
                    // InvalidCastException.
                    if (prov != null) {
                    {
                        var service = prov.GetService(typeof(Avalonia.Markup.Xaml.IRootObjectProvider));
                        if (service != null) { service = ((Avalonia.Markup.Xaml.IRootObjectProvider)service).RootObject;
                        context.RootObject = (global::Avalonia.Styling.Styles)service; }
                    }
                    }
                    // The Border is made the intermediate root, and the same object is the value
                    // Build returns.
                    context.IntermediateRoot = new global::Avalonia.Controls.Border();
                    object root = context.IntermediateRoot;
                    ((global::Avalonia.Controls.Border)root).BeginInit();
                    {
                    var border = (global::Avalonia.Controls.Border)(root);
                    // Every PushParent in this method is matched by a PopParent, closing inner
                    // elements before outer ones, so the context always reports the element
                    // currently being filled.
                    context.PushParent(border);
                    {
                    // MinHeight 48 with Padding 8 leaves at least 32 units of height inside the
                    // padding for the grid.
                    border.MinHeight = 48;
                    }
                    {
                    border.Padding = new global::Avalonia.Thickness(8);
                    }
                    {
                    // The background is a transparent brush rather than none. In Avalonia this
                    // lets the padded area take pointer input as well as the content.
                    border.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    // These hold the named parts once they are created; they stay null until the
                    // matching element is built below.
                    object contentPresenterPart = null;
                    object expandIconPart = null;
                    var grid = new global::Avalonia.Controls.Grid();
                    // grid.BeginInit is called before the grid is attached to the border, and
                    // grid.EndInit only after all of its children are added.
                    grid.BeginInit();
                    border.Child = grid;
                    context.PushParent(grid);
                    {
                    // Column 0 is Auto and column 1 is one star. Worked example: a 300-wide header
                    // loses 16 to padding, leaving 284. The arrow needs 16 plus 10 of right
                    // margin, so column 0 takes 26 and column 1 gets the other 258.
                    var columns = new global::Avalonia.Controls.ColumnDefinitions {new global::Avalonia.Controls.ColumnDefinition(new global::Avalonia.Controls.GridLength(0, global::Avalonia.Controls.GridUnitType.Auto)), new global::Avalonia.Controls.ColumnDefinition(new global::Avalonia.Controls.GridLength(1, global::Avalonia.Controls.GridUnitType.Star)), };
                    grid.ColumnDefinitions = columns;
                    }
                    {
                    // The content presenter is added to the grid before its properties are set; it
                    // is pushed as parent for the duration.
                    var contentPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                    contentPresenter.BeginInit();
                    grid.Children.Add(contentPresenter);
                    context.PushParent(contentPresenter);
                    contentPresenterPart = contentPresenter;
                    // The presenter is registered in the context's name scope under
                    // PART_ContentPresenter, and its Name is set to the same string, so a name
                    // lookup and the Name property agree.
                    context.AvaloniaNameScope.Register("PART_ContentPresenter", contentPresenterPart);
                    {
                    contentPresenter.Name = "PART_ContentPresenter";
                    }
                    {
                    // Column 1 is the star column, so the content fills whatever width the arrow
                    // leaves.
                    global::Avalonia.Controls.Grid.SetColumn(contentPresenter, 1);
                    }
                    {
                    contentPresenter.Padding = new global::Avalonia.Thickness(0);
                    }
                    {
                    contentPresenter.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // TemplateBinding reads the templated control's HorizontalContentAlignment;
                    // ProvideValue yields the binding object that Bind attaches to the presenter's
                    // own property.
                    var horizontalContentAlignment = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty).ProvideValue();
                    contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, horizontalContentAlignment, null);
                    }
                    {
                    // Vertical content alignment is forwarded in the same way, while the presenter
                    // itself stays vertically centered in its row.
                    var verticalContentAlignment = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty).ProvideValue();
                    contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, verticalContentAlignment, null);
                    }
                    {
                    contentPresenter.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    {
                    // The presenter's Content is bound to the templated control's Content, so the
                    // header shows whatever content that control carries.
                    var content = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty).ProvideValue();
                    contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, content, null);
                    }
                    // The presenter is popped from the context before EndInit, the reverse of the
                    // push that followed BeginInit.
                    context.PopParent();
                    contentPresenter.EndInit();
                    }
                    {
                    // This inner Border only wraps the icon; its alignment and margin position the
                    // icon inside the Auto column.
                    var arrowBorder = new global::Avalonia.Controls.Border();
                    arrowBorder.BeginInit();
                    grid.Children.Add(arrowBorder);
                    context.PushParent(arrowBorder);
                    {
                    // Column 0 is the Auto column, so its width is the arrow's 16 plus the 10
                    // right margin.
                    global::Avalonia.Controls.Grid.SetColumn(arrowBorder, 0);
                    }
                    {
                    // The 10-unit right margin is the gap between the arrow and the content in
                    // column 1.
                    arrowBorder.Margin = new global::Avalonia.Thickness(0, 0, 10, 0);
                    }
                    {
                    arrowBorder.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    arrowBorder.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // The Path is attached to arrowBorder before it is pushed, matching the order
                    // used for the other elements.
                    var expandIcon = new global::Avalonia.Controls.Shapes.Path();
                    expandIcon.BeginInit();
                    arrowBorder.Child = expandIcon;
                    context.PushParent(expandIcon);
                    expandIconPart = expandIcon;
                    // The icon is registered in the name scope as PART_ExpandIcon, and its Name is
                    // set to the same string below.
                    context.AvaloniaNameScope.Register("PART_ExpandIcon", expandIconPart);
                    {
                    expandIcon.Name = "PART_ExpandIcon";
                    }
                    {
                    // Width and height are both 16; the parsed geometry's coordinates all lie
                    // between 4.2 and 12.6, inside that box.
                    expandIcon.Width = 16;
                    }
                    {
                    expandIcon.Height = 16;
                    }
                    {
                    expandIcon.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    expandIcon.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // Geometry.Parse reads the path string into a geometry when this line runs.
                    expandIcon.Data = global::Avalonia.Media.Geometry.Parse("M 6.013 11.606 L 9.219 8.4 L 6.013 5.187 L 7 4.2 L 11.2 8.4 L 7 12.6 L 6.013 11.606 Z");
                    }
                    {
                    // The fill comes from BrushConverter with the invariant culture, so the color
                    // name is read the same way under any locale.
                    expandIcon.Fill = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Gray"));
                    }
                    // The icon is closed first, then arrowBorder, then the grid, each with
                    // PopParent followed by EndInit.
                    context.PopParent();
                    expandIcon.EndInit();
                    }
                    context.PopParent();
                    arrowBorder.EndInit();
                    }
                    context.PopParent();
                    grid.EndInit();
                    }
                    // Popping the root border last leaves the context's parent stack as it was
                    // before Build began.
                    context.PopParent();
                    ((global::Avalonia.Controls.Border)root).EndInit();
                    // The caller receives the finished root Border typed as object.
                    return root;
                    }
                    }
                /// <summary>
                /// Builds the same header tree as ExpanderStyleBuilderOne. It differs only in how
                /// the grid columns are made: each ColumnDefinition is created empty, pushed as
                /// parent while its Width is set, and then added.
                /// </summary>
                private class ExpanderStyleBuilderTwo
                {
                    public static object Build(IServiceProvider prov)
                    {
                    // The context set-up and root-object lookup below behave as in
                    // ExpanderStyleBuilderOne: a null prov or a missing root provider leaves
                    // RootObject unset.
                    XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context <Avalonia.Styling.Styles> (prov, new object[] {(object)XamlNamespaceProviders.StyleServiceProvider.Singleton}, "avares://DesktopUI2/Styles/Expander.xaml");
                    if (prov != null) {
                    {
                        var service = prov.GetService(typeof(Avalonia.Markup.Xaml.IRootObjectProvider));
                        if (service != null) { service = ((Avalonia.Markup.Xaml.IRootObjectProvider)service).RootObject;
                        context.RootObject = (global::Avalonia.Styling.Styles)service; }
                    }
                    }
                    context.IntermediateRoot = new global::Avalonia.Controls.Border();
                    object root = context.IntermediateRoot;
                    ((global::Avalonia.Controls.Border)root).BeginInit();
                    {
                    var border = (global::Avalonia.Controls.Border)(root);
                    context.PushParent(border);
                    {
                    // The border size, padding and transparent background match the first builder.
                    border.MinHeight = 48;
                    }
                    {
                    border.Padding = new global::Avalonia.Thickness(8);
                    }
                    {
                    border.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    object contentPresenterPart = null;
                    object expandIconPart = null;
                    var grid = new global::Avalonia.Controls.Grid();
                    grid.BeginInit();
                    border.Child = grid;
                    context.PushParent(grid);
                    {
                    // columnsValue starts as null and is pointed at the new collection right after
                    // it is created.
                    var columnsValue = default(global::Avalonia.Controls.ColumnDefinitions);
                    var columns = new global::Avalonia.Controls.ColumnDefinitions();
                    // The collection stays on the parent stack while both definitions are built,
                    // and is popped only after the second one is added.
                    context.PushParent(columns);
                    columnsValue = columns;
                    {
                    var autoColumn = new global::Avalonia.Controls.ColumnDefinition();
                    context.PushParent(autoColumn);
                    // Column 0 uses the Auto unit, so its width comes from the arrow border's
                    // desired size.
                    autoColumn.Width = new global::Avalonia.Controls.GridLength(0, global::Avalonia.Controls.GridUnitType.Auto);
                    context.PopParent();
                    // Each definition is popped before it is added, so the collection is again the
                    // current parent when it receives the definition.
                    columns.Add(autoColumn);
                    }
                    {
                    var starColumn = new global::Avalonia.Controls.ColumnDefinition();
                    context.PushParent(starColumn);
                    // With one star column and no other star columns, this column takes all width
                    // left after the Auto column.
                    starColumn.Width = new global::Avalonia.Controls.GridLength(1, global::Avalonia.Controls.GridUnitType.Star);
                    context.PopParent();
                    columns.Add(starColumn);
                    }
                    context.PopParent();
                    // columnsValue holds the same collection as columns, so the
                    // definitions added above are the ones assigned to the grid.
                    grid.ColumnDefinitions = columnsValue;
                    }
                    {
                    var contentPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                    contentPresenter.BeginInit();
                    // The content presenter is set up as in the first builder: it goes in column 1
                    // and is bound to the templated control's content and content alignments.
                    grid.Children.Add(contentPresenter);
                    context.PushParent(contentPresenter);
                    contentPresenterPart = contentPresenter;
                    // The same PART_ContentPresenter name is registered here, in this call's own
                    // context.
                    context.AvaloniaNameScope.Register("PART_ContentPresenter", contentPresenterPart);
                    {
                    contentPresenter.Name = "PART_ContentPresenter";
                    }
                    {
                    global::Avalonia.Controls.Grid.SetColumn(contentPresenter, 1);
                    }
                    {
                    contentPresenter.Padding = new global::Avalonia.Thickness(0);
                    }
                    {
                    contentPresenter.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // The template bindings use the same source and target properties as the first
                    // builder.
                    var horizontalContentAlignment = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty).ProvideValue();
                    contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, horizontalContentAlignment, null);
                    }
                    {
                    var verticalContentAlignment = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty).ProvideValue();
                    contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, verticalContentAlignment, null);
                    }
                    {
                    contentPresenter.Background = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent"));
                    }
                    {
                    var content = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty).ProvideValue();
                    contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, content, null);
                    }
                    context.PopParent();
                    contentPresenter.EndInit();
                    }
                    {
                    // The arrow border takes column 0 with a 10-unit right margin, centered both
                    // ways.
                    var arrowBorder = new global::Avalonia.Controls.Border();
                    arrowBorder.BeginInit();
                    grid.Children.Add(arrowBorder);
                    context.PushParent(arrowBorder);
                    {
                    global::Avalonia.Controls.Grid.SetColumn(arrowBorder, 0);
                    }
                    {
                    arrowBorder.Margin = new global::Avalonia.Thickness(0, 0, 10, 0);
                    }
                    {
                    arrowBorder.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    arrowBorder.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    var expandIcon = new global::Avalonia.Controls.Shapes.Path();
                    expandIcon.BeginInit();
                    arrowBorder.Child = expandIcon;
                    context.PushParent(expandIcon);
                    expandIconPart = expandIcon;
                    // The icon is registered as PART_ExpandIcon, as in the first builder.
                    context.AvaloniaNameScope.Register("PART_ExpandIcon", expandIconPart);
                    {
                    expandIcon.Name = "PART_ExpandIcon";
                    }
                    {
                    expandIcon.Width = 16;
                    }
                    {
                    expandIcon.Height = 16;
                    }
                    {
                    expandIcon.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }
                    {
                    expandIcon.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    }
                    {
                    // The same path string and 16 by 16 size are used, so both builders draw an
                    // identical icon.
                    expandIcon.Data = global::Avalonia.Media.Geometry.Parse("M 6.013 11.606 L 9.219 8.4 L 6.013 5.187 L 7 4.2 L 11.2 8.4 L 7 12.6 L 6.013 11.606 Z");
                    }
                    {
                    expandIcon.Fill = (global::Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Gray"));
                    }
                    // The closing order is icon, arrowBorder, grid, then the root, each popped
                    // before its EndInit.
                    context.PopParent();
                    expandIcon.EndInit();
                    }
                    context.PopParent();
                    arrowBorder.EndInit();
                    }
                    context.PopParent();
                    grid.EndInit();
                    }
                    context.PopParent();
                    ((global::Avalonia.Controls.Border)root).EndInit();
                    // The returned root Border has the same layout and named parts as the one from
                    // ExpanderStyleBuilderOne.Build.
                    return root;
                    }
                    }
            }

#pragma warning restore 1591
}
