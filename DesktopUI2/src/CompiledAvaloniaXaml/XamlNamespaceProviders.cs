/*
 * Builds Avalonia style sets in code for chip-style list boxes and for combo boxes, plus an empty
 * dialog set. Each Load method opens a XAML context rooted at the target Styles, pushes it as the
 * current parent, appends styles one by one, and pops the parent at the end. Each Create method
 * wraps its Load method around a new Styles instance. Control templates and item panel templates
 * are not built on the spot: they are handed to the Deferred helper together with the shared
 * context.
 */
using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        public static void LoadChipListBoxStyles(IServiceProvider services, Styles styles)
        {
            // The context keeps the caller's service provider and a namespace info provider, and
            // it is the context later passed to every deferred template, so templates are built
            // against this same context.
            var context = new XamlIlContext.Context<Styles>(services, new object[] { XmlNamespaceInfoProvider.Singleton }, "avares://DesktopUI2/Styles/ChipListBox.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Every style is added while the Styles object is the pushed parent; the PopParent at
            // the end must stay paired with this push.
            context.PushParent(styles);

            // Local functions return a new selector chain on each call instead of sharing one
            // instance: ChipList matches a ListBox with class Chip, and ChipItem matches any
            // ListBoxItem below such a list box.
            Selector ChipList() => Selectors.Class(Selectors.OfType((Selector)null, typeof(ListBox)), "Chip");
            Selector ChipItem() => Selectors.OfType(Selectors.Descendant(ChipList()), typeof(ListBoxItem));

            var itemStyle = new Style { Selector = ChipItem() };
            itemStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new TemplateBinding(TemplatedControl.ForegroundProperty).ProvideValue()));
            itemStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")));
            itemStyle.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0, 0, 0, 0)));
            // Thickness takes left, top, right and bottom, so chips get 8 units of padding on
            // every side.
            itemStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new Thickness(8, 8, 8, 8)));
            // The item template is wrapped by Deferred, so the template gets the builder and the
            // context rather than ready-made controls.
            itemStyle.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate { Content = Deferred(ChipListBoxItemTemplate.Build, context) }));
            styles.Add(itemStyle);

            var borderStyle = new Style { Selector = Selectors.OfType(Selectors.Template(ChipItem()), typeof(Border)) };
            borderStyle.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(25, 25, 25, 25)));
            styles.Add(borderStyle);

            var normalBorderStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(ChipItem()), typeof(Border)), "normalBorder") };
            // The unselected chip outline stays faint at 0.12 opacity, while a selected chip's
            // selectedBorder rises to 0.36 further down.
            normalBorderStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.12));
            styles.Add(normalBorderStyle);

            var marginStyle = new Style { Selector = ChipItem() };
            marginStyle.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(1, 1, 1, 1)));
            styles.Add(marginStyle);

            // This selector is separate from ChipItem: it targets items in list boxes with class
            // Avatar, and Thickness(0, 0, 5, 0) leaves 5 units of padding on the right only.
            var avatarStyle = new Style { Selector = Selectors.OfType(Selectors.Descendant(Selectors.Class(Selectors.OfType((Selector)null, typeof(ListBox)), "Avatar")), typeof(ListBoxItem)) };
            avatarStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new Thickness(0, 0, 5, 0)));
            styles.Add(avatarStyle);

            var selectedBorderStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(ChipItem(), ":selected")), typeof(Border)), "selectedBorder") };
            selectedBorderStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.36));
            styles.Add(selectedBorderStyle);

            // A selected chip also matches the normalBorder style above, which sets 0.12. This
            // style is added later, so its 0.0 takes precedence and hides the normal border once
            // the chip is selected.
            var selectedNormalBorderStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(ChipItem(), ":selected")), typeof(Border)), "normalBorder") };
            selectedNormalBorderStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.0));
            styles.Add(selectedNormalBorderStyle);

            var panelStyle = new Style { Selector = ChipList() };
            // Chip lists get their own items panel, also built through Deferred.
            panelStyle.Setters.Add(new Setter(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate { Content = Deferred(ChipListBoxItemsPanelTemplate.Build, context) }));
            styles.Add(panelStyle);

            context.PopParent();
        }

        public static Styles CreateChipListBoxStyles(IServiceProvider services)
        {
            var styles = new Styles();
            LoadChipListBoxStyles(services, styles);
            return styles;
        }

        public static void LoadComboBoxStyles(IServiceProvider services, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(services, new object[] { ComboBoxNamespaceInfoProvider.Singleton }, "avares://DesktopUI2/Styles/ComboBox.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            Selector Item() => Selectors.OfType((Selector)null, typeof(ComboBoxItem));
            Selector Combo() => Selectors.OfType((Selector)null, typeof(ComboBox));
            // ItemBorder takes an item selector and narrows it to the Border named
            // PointerOverBorder inside that item's template.
            Selector ItemBorder(Selector item) => Selectors.Name(Selectors.OfType(Selectors.Template(item), typeof(Border)), "PointerOverBorder");

            var itemStyle = new Style { Selector = Item() };
            itemStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new Thickness(16, 8, 16, 8)));
            itemStyle.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0, 0, 0, 0)));
            itemStyle.Setters.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
            itemStyle.Setters.Add(new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Left));
            itemStyle.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate { Content = Deferred(ComboBoxItemTemplate.Build, context) }));
            styles.Add(itemStyle);

            // The Or matches an item that is not pointed at or not selected, so only an item that
            // is both escapes this style. The two later styles then override it: a hovered,
            // unselected item matches this one and the pointer-over style, and ends at 0.06.
            var idleStyle = new Style
            {
                Selector = Selectors.Or(new List<Selector>
                {
                    ItemBorder(Selectors.Not(Item(), Selectors.Class((Selector)null, ":pointerover"))),
                    ItemBorder(Selectors.Not(Item(), Selectors.Class((Selector)null, ":selected")))
                })
            };
            idleStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.0));
            styles.Add(idleStyle);

            var pointerOverStyle = new Style { Selector = ItemBorder(Selectors.Class(Item(), ":pointerover")) };
            pointerOverStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.06));
            styles.Add(pointerOverStyle);

            // Added after the pointer-over style, so an item that is both hovered and selected
            // ends at 0.12 instead of 0.06.
            var selectedStyle = new Style { Selector = ItemBorder(Selectors.Class(Item(), ":selected")) };
            selectedStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.12));
            styles.Add(selectedStyle);

            // SelectedIndex is -1 when nothing is selected. In that case the combo box's template
            // ContentPresenter is made transparent, so no selection content shows.
            var noSelectionStyle = new Style { Selector = Selectors.OfType(Selectors.Template(Selectors.PropertyEquals(Combo(), SelectingItemsControl.SelectedIndexProperty, (object)(-1))), typeof(ContentPresenter)) };
            noSelectionStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.0));
            styles.Add(noSelectionStyle);

            // Child limits this to a Grid placed directly in the template's ContentPresenter, and
            // its right margin of 20 keeps room at the right edge.
            var presenterGridStyle = new Style { Selector = Selectors.OfType(Selectors.Child(Selectors.OfType(Selectors.Template(Combo()), typeof(ContentPresenter))), typeof(Grid)) };
            presenterGridStyle.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 20, 0)));
            styles.Add(presenterGridStyle);

            var textStyle = new Style { Selector = Selectors.OfType(Selectors.Template(Combo()), typeof(TextBlock)) };
            textStyle.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(20, 0, 20, 0)));
            styles.Add(textStyle);

            // Combo boxes with class Stealth hide both the template's toggle button and the Grid
            // named InputRoot.
            var stealthToggleStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Combo(), "Stealth")), typeof(ToggleButton)), "toggle") };
            stealthToggleStyle.Setters.Add(new Setter(Visual.IsVisibleProperty, false));
            styles.Add(stealthToggleStyle);

            var stealthInputStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Combo(), "Stealth")), typeof(Grid)), "InputRoot") };
            stealthInputStyle.Setters.Add(new Setter(Visual.IsVisibleProperty, false));
            styles.Add(stealthInputStyle);

            // An Outline combo box gets a gray border only while focus is not within it.
            var outlineStyle = new Style { Selector = Selectors.Not(Selectors.Class(Combo(), "Outline"), Selectors.Class((Selector)null, ":focus-within")) };
            outlineStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, Brush.Parse("Gray")));
            styles.Add(outlineStyle);

            var watermarkStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Combo(), "Outline")), typeof(TextBlock)), "floatingWatermark") };
            watermarkStyle.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14.0));
            watermarkStyle.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Normal));
            styles.Add(watermarkStyle);

            var rootBorderStyle = new Style { Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Combo(), "Outline")), typeof(Grid)), "PART_RootBorder") };
            // Lowering MinHeight to 0 lets the Outline variant's root Grid shrink below any
            // minimum height set elsewhere.
            rootBorderStyle.Setters.Add(new Setter(Layoutable.MinHeightProperty, 0.0));
            styles.Add(rootBorderStyle);

            context.PopParent();
        }

        public static Styles CreateComboBoxStyles(IServiceProvider services)
        {
            var styles = new Styles();
            LoadComboBoxStyles(services, styles);
            return styles;
        }

        /// <summary>
        /// Adds no styles, so CreateDialogStyles hands back an empty Styles object.
        /// </summary>
        public static void LoadDialogStyles(IServiceProvider services, Styles styles)
        {
        }

        public static Styles CreateDialogStyles(IServiceProvider services)
        {
            var styles = new Styles();
            LoadDialogStyles(services, styles);
            return styles;
        }

        /// <summary>
        /// Passes the builder and the shared context to Avalonia's deferred factory helper with
        /// IControl as the result type, so the content comes from calling build later instead of
        /// when the style is loaded.
        /// </summary>
        private static object Deferred(Func<IServiceProvider, object> build, IServiceProvider context)
        {
            return XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<IControl>(build, context);
        }
    }
}
