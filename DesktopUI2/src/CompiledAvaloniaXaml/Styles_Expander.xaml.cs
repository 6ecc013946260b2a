#pragma warning disable 436
#pragma warning disable 1591

namespace CompiledAvaloniaXaml {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Metadata;
    using Avalonia.Controls.Primitives;
    using Avalonia.Data;
    using Avalonia.Markup.Xaml;
    using Avalonia.Media;
    using Avalonia.Media.Imaging;
    using Avalonia.Platform;
    using Avalonia.Styling;
    using Avalonia.Layout;
    using Avalonia.Animation;
    using Material.Styles.Assists;
    using Avalonia.Markup.Xaml.Templates;
    internal partial class XamlNamespaceProviders {
        public static void PopulateExpanderStyles(System.IServiceProvider serviceProvider, Avalonia.Styling.Styles rootStyle) {
            // The context carries the resource URI, so relative resource lookups made while
            // building these styles resolve against this style file. The singleton provider is
            // shared by every call.
            XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context<Avalonia.Styling.Styles>(serviceProvider, new object[]{(object)(object)CompiledAvaloniaXaml.XamlNamespaceProviders.StyleServiceProvider.Singleton}, "avares://DesktopUI2/Styles/Expander.xaml");
            context.RootObject = rootStyle;
            context.IntermediateRoot = rootStyle;
            Avalonia.Styling.Styles local2 = rootStyle;
            Avalonia.Styling.Styles local3 = local2;
            // Every PushParent in this method is matched by a PopParent, and the final pop comes
            // just before the name scope is attached. Adding a push without its pop leaves the
            // wrong object as the parent for every later converter and template.
            context.PushParent(local3);
            Avalonia.Styling.Styles local4 = local3;
            Avalonia.Styling.Styles local6 = local3;
            Avalonia.Styling.Style local7 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local9 = local7;
            // The zero margin applies only while the expander is expanded and its direction class
            // is :up or :down. For the other directions, and for any collapsed expander, the card
            // keeps whatever margin other styles give it.
            local9.@Selector = Avalonia.Styling.Selectors.Or(((System.Collections.Generic.IReadOnlyList<Avalonia.Styling.Selector>)new System.Collections.Generic.List<Avalonia.Styling.Selector>(){Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":up"), ":expanded")), typeof(Material.Styles.Card)), "PART_ExpanderRoot"), Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":down"), ":expanded")), typeof(Material.Styles.Card)), "PART_ExpanderRoot")}));
            // local10 is a single holder that is reassigned for each setter. Reassigning it later
            // does not change a setter that has already been added, because Add has already stored
            // that reference.
            Avalonia.Styling.ISetter local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Avalonia.Layout.Layoutable.MarginProperty,
                @Value = (object)new Avalonia.Thickness(0, 0, 0, 0) /* new Avalonia.Thickness(0, 0, 0, 0) */
            };
            local9.@Setters.Add(local10);
            local6.Add(local7);
            Avalonia.Styling.Styles local11 = local4;
            // This selector matches expanders that do not carry the notransitions class. For
            // those, Transitions on the template's card is cleared to null, so the card has no
            // animated property changes.
            Avalonia.Styling.Style local12 = new Avalonia.Styling.Style() {
                @Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Not(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), Avalonia.Styling.Selectors.Class(null, "notransitions"))), typeof(Material.Styles.Card)), "PART_ExpanderRoot")
            };
            Avalonia.Styling.Style local13 = local12;
            local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Avalonia.Animation.Animatable.TransitionsProperty,
                @Value = (object)null /* {x:Null} */
            };
            local13.@Setters.Add(local10);
            local11.Add(local12);
            Avalonia.Styling.Styles local14 = local4;
            // This applies to every expander, whatever its classes. The header toggle never casts
            // a shadow, so any shadow on the panel comes from the card.
            Avalonia.Styling.Style local15 = new Avalonia.Styling.Style() {
                @Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander))), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle")
            };
            Avalonia.Styling.Style local16 = local15;
            local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                @Value = (object)Material.Styles.Assists.ShadowDepth.Depth0
            };
            local16.@Setters.Add(local10);
            local14.Add(local15);
            Avalonia.Styling.Styles local17 = local4;
            // A Flat expander drops the shadow depth on the expander itself. Its toggle already
            // has depth 0 from the rule above.
            Avalonia.Styling.Style local18 = new Avalonia.Styling.Style() {
                @Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Flat") /* Expander.Flat */
            };
            Avalonia.Styling.Style local19 = local18;
            local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                @Value = (object)Material.Styles.Assists.ShadowDepth.Depth0
            };
            local19.@Setters.Add(local10);
            local17.Add(local18);
            Avalonia.Styling.Styles local20 = local4;
            Avalonia.Styling.Style local21 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local22 = local21;
            context.PushParent(local22);
            // The background is set on the card inside the template and also, in the
            // Expander.Transparent rule below, on the expander itself. These are separate
            // controls, so the panel only looks transparent when both are transparent.
            local22.@Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Transparent")), typeof(Material.Styles.Card)), "PART_ExpanderRoot") /* Expander.Transparent /template/ Card#PART_ExpanderRoot */;
            Avalonia.Styling.Style local23 = local22;
            Avalonia.Styling.Setter local24 = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter local25 = local24;
            context.PushParent(local25);
            local25.@Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty /* Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty */;
            // The brush is parsed from a named color with the invariant culture, so the result
            // does not depend on the user's locale.
            local25.@Value = (object)(Avalonia.Media.IBrush)(object)new Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, (object)"Transparent");
            context.PopParent();
            local10 = local24;
            local23.@Setters.Add(local10);
            context.PopParent();
            local20.Add(local21);
            Avalonia.Styling.Styles local26 = local4;
            // Both branches target the ContentPresenter inside the toggle's own template. That is
            // a nested /template/ reached through PART_toggle, so the rule depends on the toggle
            // template providing a part with that name.
            Avalonia.Styling.Style local27 = new Avalonia.Styling.Style() {
                @Selector = Avalonia.Styling.Selectors.Or(((System.Collections.Generic.IReadOnlyList<Avalonia.Styling.Selector>)new System.Collections.Generic.List<Avalonia.Styling.Selector>(){Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":up")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "PART_ContentPresenter"), Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":down")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "PART_ContentPresenter")}))
            };
            Avalonia.Styling.Style local28 = local27;
            // Stretch lets header content fill the full width of the toggle for the :up and :down
            // directions. Without it, the header would size to its content.
            local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty,
                @Value = (object)Avalonia.Layout.HorizontalAlignment.Stretch
            };
            local28.@Setters.Add(local10);
            local26.Add(local27);
            Avalonia.Styling.Styles local29 = local4;
            Avalonia.Styling.Style local30 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local31 = local30;
            context.PushParent(local31);
            // Transparent, and Edit below, both remove the shadow and clear the background on the
            // expander itself. This means a panel carrying either class draws no surface of its
            // own.
            local31.@Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Transparent") /* Expander.Transparent */;
            Avalonia.Styling.Style local32 = local31;
            Avalonia.Styling.Style local33 = local31;
            local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                @Value = (object)Material.Styles.Assists.ShadowDepth.Depth0
            };
            local33.@Setters.Add(local10);
            Avalonia.Styling.Setter local34 = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter local35 = local34;
            context.PushParent(local35);
            local35.@Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty /* Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty */;
            local35.@Value = (object)(Avalonia.Media.IBrush)(object)new Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, (object)"Transparent");
            context.PopParent();
            local10 = local34;
            local32.@Setters.Add(local10);
            context.PopParent();
            local29.Add(local30);
            Avalonia.Styling.Styles local36 = local4;
            Avalonia.Styling.Style local37 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local38 = local37;
            context.PushParent(local38);
            local38.@Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Edit") /* Expander.Edit */;
            Avalonia.Styling.Style local39 = local38;
            Avalonia.Styling.Style local40 = local38;
            local10 = new Avalonia.Styling.Setter() {
                @Property = (Avalonia.AvaloniaProperty)Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                @Value = (object)Material.Styles.Assists.ShadowDepth.Depth0
            };
            local40.@Setters.Add(local10);
            Avalonia.Styling.Setter local41 = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter local42 = local41;
            context.PushParent(local42);
            local42.@Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty /* Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty */;
            local42.@Value = (object)(Avalonia.Media.IBrush)(object)new Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, (object)"Transparent");
            context.PopParent();
            local10 = local41;
            local39.@Setters.Add(local10);
            context.PopParent();
            local36.Add(local37);
            Avalonia.Styling.Styles local43 = local4;
            Avalonia.Styling.Style local44 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local45 = local44;
            context.PushParent(local45);
            // The toggle's whole template is replaced for the Transparent variant. Because of
            // that, the PART_ContentPresenter stretch rule above only takes effect if this
            // replacement template still contains parts with those names.
            local45.@Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Transparent")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle") /* Expander.Transparent /template/ Avalonia.Controls.Primitives.ToggleButton#PART_toggle */;
            Avalonia.Styling.Style local46 = local45;
            Avalonia.Styling.Setter local47 = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter local48 = local47;
            context.PushParent(local48);
            local48.@Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty /* Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty */;
            Avalonia.Styling.Setter local49 = local48;
            Avalonia.Markup.Xaml.Templates.ControlTemplate local50 = new Avalonia.Markup.Xaml.Templates.ControlTemplate();
            Avalonia.Markup.Xaml.Templates.ControlTemplate local51 = local50;
            context.PushParent(local51);
            // The template content is built lazily. Build runs each time the template is applied,
            // so every toggle gets its own control tree. The current context is captured so that
            // the deferred build sees the same parent stack and service provider.
            local51.@Content = (global::System.Func<global::System.IServiceProvider, object>)global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.IControl>(new System.Func<System.IServiceProvider, object>(CompiledAvaloniaXaml.XamlNamespaceProviders.XamlClosure_8.Build), context);
            context.PopParent();
            local49.@Value = (object)local50;
            context.PopParent();
            local10 = local47;
            local46.@Setters.Add(local10);
            context.PopParent();
            local43.Add(local44);
            Avalonia.Styling.Styles local52 = local4;
            Avalonia.Styling.Style local53 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local54 = local53;
            context.PushParent(local54);
            // The Minimal variant swaps in its own toggle template in the same way as the
            // Transparent one. An expander carrying both classes gets whichever matching style
            // Avalonia treats as winning, because both set the same property.
            local54.@Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Minimal")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle") /* Expander.Minimal /template/ Avalonia.Controls.Primitives.ToggleButton#PART_toggle */;
            Avalonia.Styling.Style local55 = local54;
            Avalonia.Styling.Setter local56 = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter local57 = local56;
            context.PushParent(local57);
            local57.@Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty /* Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty */;
            Avalonia.Styling.Setter local58 = local57;
            Avalonia.Markup.Xaml.Templates.ControlTemplate local59 = new Avalonia.Markup.Xaml.Templates.ControlTemplate();
            Avalonia.Markup.Xaml.Templates.ControlTemplate local60 = local59;
            context.PushParent(local60);
            local60.@Content = (global::System.Func<global::System.IServiceProvider, object>)global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.IControl>(new System.Func<System.IServiceProvider, object>(CompiledAvaloniaXaml.XamlNamespaceProviders.XamlClosure_9.Build), context);
            context.PopParent();
            local58.@Value = (object)local59;
            context.PopParent();
            local10 = local56;
            local55.@Setters.Add(local10);
            context.PopParent();
            local52.Add(local53);
            Avalonia.Styling.Styles local61 = local4;
            Avalonia.Styling.Style local62 = new Avalonia.Styling.Style();
            Avalonia.Styling.Style local63 = local62;
            context.PushParent(local63);
            // The Edit variant's header template follows the same lazy pattern. Unlike
            // Transparent, there is no Edit rule for the card inside the template, so the card
            // keeps its own background.
            local63.@Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Edit")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle") /* Expander.Edit /template/ Avalonia.Controls.Primitives.ToggleButton#PART_toggle */;
            Avalonia.Styling.Style local64 = local63;
            Avalonia.Styling.Setter local65 = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter local66 = local65;
            context.PushParent(local66);
            local66.@Property = (Avalonia.AvaloniaProperty)Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty /* Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty */;
            Avalonia.Styling.Setter local67 = local66;
            Avalonia.Markup.Xaml.Templates.ControlTemplate local68 = new Avalonia.Markup.Xaml.Templates.ControlTemplate();
            Avalonia.Markup.Xaml.Templates.ControlTemplate local69 = local68;
            context.PushParent(local69);
            local69.@Content = (global::System.Func<global::System.IServiceProvider, object>)global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.IControl>(new System.Func<System.IServiceProvider, object>(CompiledAvaloniaXaml.XamlNamespaceProviders.XamlClosure_10.Build), context);
            context.PopParent();
            local67.@Value = (object)local68;
            context.PopParent();
            local10 = local65;
            local64.@Setters.Add(local10);
            context.PopParent();
            local61.Add(local62);
            // This pop balances the push of the root styles collection at the start of the method.
            context.PopParent();
            Avalonia.StyledElement local70;
            // The name scope is attached only if the root is a StyledElement. Otherwise it is
            // completed without being attached to anything.
            if ((local70 = ((object)local2 as Avalonia.StyledElement)) != null) {
                Avalonia.Controls.NameScope.SetNameScope(local70, context.AvaloniaNameScope);
            }
            // Marking the scope complete signals that no more names will be registered, so pending
            // lookups against this scope can finish.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Each call builds a new, independent Styles collection. No state is shared between
        /// callers except the singleton service provider.
        /// </summary>
        public static Avalonia.Styling.Styles CreateExpanderStyles(System.IServiceProvider serviceProvider) {
            Avalonia.Styling.Styles styles = new Avalonia.Styling.Styles();
            PopulateExpanderStyles(serviceProvider, styles);
            return styles;
        }
    }
}

#pragma warning restore 436
#pragma warning restore 1591
