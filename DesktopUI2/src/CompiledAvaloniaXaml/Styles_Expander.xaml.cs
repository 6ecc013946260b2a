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
        /// <summary>
        /// Fills rootStyle in place with nine Style objects. The caller owns rootStyle and may pass
        /// a collection that already holds styles; these are appended after them, not merged or
        /// deduplicated.
        /// </summary>
        public static void PopulateExpanderStyles(System.IServiceProvider serviceProvider, Avalonia.Styling.Styles rootStyle) {
            // The context carries the caller's service provider, the style service provider
            // singleton and the resource URI, which acts as the base for resolving anything
            // relative while values such as brushes and templates are created.
            XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context<Avalonia.Styling.Styles>(serviceProvider, new object[]{CompiledAvaloniaXaml.XamlNamespaceProviders.StyleServiceProvider.Singleton}, "avares://DesktopUI2/Styles/Expander.xaml");
            context.RootObject = rootStyle;
            context.IntermediateRoot = rootStyle;
            // The root stays at the bottom of the parent stack for the whole method and is popped
            // only near the end, so every nested push sees it as an ancestor.
            context.PushParent(rootStyle);
            Avalonia.Styling.Style expandedCardStyle = new Avalonia.Styling.Style();
            // Two alternatives joined by Or: an Expander carrying both the :up and :expanded
            // pseudo-classes, or both :down and :expanded, reaching through its template to the
            // Card named PART_ExpanderRoot. A collapsed expander lacks :expanded, so neither
            // branch matches and its card keeps whatever margin other styles give it.
            expandedCardStyle.Selector = Avalonia.Styling.Selectors.Or(new System.Collections.Generic.List<Avalonia.Styling.Selector>(){Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":up"), ":expanded")), typeof(Material.Styles.Card)), "PART_ExpanderRoot"), Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":down"), ":expanded")), typeof(Material.Styles.Card)), "PART_ExpanderRoot")});
            expandedCardStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Avalonia.Layout.Layoutable.MarginProperty,
                Value = new Avalonia.Thickness(0, 0, 0, 0)
            });
            rootStyle.Add(expandedCardStyle);
            // Not wraps the class test, so this matches every Expander that does not carry the
            // notransitions class, and then its template Card PART_ExpanderRoot. An Expander with
            // Classes="notransitions" is skipped and keeps its card's Transitions.
            Avalonia.Styling.Style cardTransitionsStyle = new Avalonia.Styling.Style() {
                Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Not(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), Avalonia.Styling.Selectors.Class(null, "notransitions"))), typeof(Material.Styles.Card)), "PART_ExpanderRoot")
            };
            cardTransitionsStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Avalonia.Animation.Animatable.TransitionsProperty,
                Value = null /* {x:Null} */
            });
            rootStyle.Add(cardTransitionsStyle);
            // No class or pseudo-class filter: the toggle button named PART_toggle inside any
            // Expander template gets shadow depth zero.
            Avalonia.Styling.Style toggleStyle = new Avalonia.Styling.Style() {
                Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander))), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle")
            };
            toggleStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                Value = Material.Styles.Assists.ShadowDepth.Depth0
            });
            rootStyle.Add(toggleStyle);
            // Unlike the toggle style, this sets the shadow on the Expander element itself, and
            // only for those carrying the Flat class.
            Avalonia.Styling.Style flatStyle = new Avalonia.Styling.Style() {
                Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Flat") /* Expander.Flat */
            };
            flatStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                Value = Material.Styles.Assists.ShadowDepth.Depth0
            });
            rootStyle.Add(flatStyle);
            // Targets the inner card of Transparent expanders; the style at 80 covers the Expander
            // element itself, so both layers end up transparent.
            Avalonia.Styling.Style transparentCardStyle = new Avalonia.Styling.Style();
            // Pushed before the setter so that the brush conversion below sees this style as an
            // ancestor; popped after the setter is added.
            context.PushParent(transparentCardStyle);
            transparentCardStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Transparent")), typeof(Material.Styles.Card)), "PART_ExpanderRoot") /* Expander.Transparent /template/ Card#PART_ExpanderRoot */;
            Avalonia.Styling.Setter transparentCardBackground = new Avalonia.Styling.Setter();
            context.PushParent(transparentCardBackground);
            transparentCardBackground.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // The string is turned into a brush by Avalonia's BrushConverter with the invariant
            // culture, with the context passed as the type descriptor context so the converter can
            // reach the parent stack and services.
            transparentCardBackground.Value = (Avalonia.Media.IBrush)new Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            context.PopParent();
            transparentCardStyle.Setters.Add(transparentCardBackground);
            context.PopParent();
            rootStyle.Add(transparentCardStyle);
            // The selector reaches through two templates: from an Expander with :up or :down into
            // its PART_toggle ToggleButton, then into that button's template to the
            // ContentPresenter named PART_ContentPresenter. Stretching lets header content fill
            // the button's width instead of sitting at its natural size.
            Avalonia.Styling.Style headerPresenterStyle = new Avalonia.Styling.Style() {
                Selector = Avalonia.Styling.Selectors.Or(new System.Collections.Generic.List<Avalonia.Styling.Selector>(){Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":up")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "PART_ContentPresenter"), Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), ":down")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "PART_ContentPresenter")})
            };
            headerPresenterStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty,
                Value = Avalonia.Layout.HorizontalAlignment.Stretch
            });
            rootStyle.Add(headerPresenterStyle);
            // Applies to the Expander element: no shadow and a transparent background. The card
            // inside is handled by the style at 61.
            Avalonia.Styling.Style transparentStyle = new Avalonia.Styling.Style();
            context.PushParent(transparentStyle);
            transparentStyle.Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Transparent") /* Expander.Transparent */;
            transparentStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                Value = Material.Styles.Assists.ShadowDepth.Depth0
            });
            Avalonia.Styling.Setter transparentBackground = new Avalonia.Styling.Setter();
            context.PushParent(transparentBackground);
            transparentBackground.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            transparentBackground.Value = (Avalonia.Media.IBrush)new Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            context.PopParent();
            transparentStyle.Setters.Add(transparentBackground);
            context.PopParent();
            rootStyle.Add(transparentStyle);
            // Gives the Edit class the same shadow and background values as Transparent; its
            // toggle template is set separately at 140.
            Avalonia.Styling.Style editStyle = new Avalonia.Styling.Style();
            context.PushParent(editStyle);
            editStyle.Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Edit") /* Expander.Edit */;
            editStyle.Setters.Add(new Avalonia.Styling.Setter() {
                Property = Material.Styles.Assists.ShadowAssist.ShadowDepthProperty,
                Value = Material.Styles.Assists.ShadowDepth.Depth0
            });
            Avalonia.Styling.Setter editBackground = new Avalonia.Styling.Setter();
            context.PushParent(editBackground);
            editBackground.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            editBackground.Value = (Avalonia.Media.IBrush)new Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            context.PopParent();
            editStyle.Setters.Add(editBackground);
            context.PopParent();
            rootStyle.Add(editStyle);
            // Replaces the whole template of the PART_toggle button for Transparent expanders, so
            // any setter aimed at parts of the default toggle template no longer finds those parts
            // for this class.
            Avalonia.Styling.Style transparentToggleStyle = new Avalonia.Styling.Style();
            context.PushParent(transparentToggleStyle);
            transparentToggleStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Transparent")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle") /* Expander.Transparent /template/ Avalonia.Controls.Primitives.ToggleButton#PART_toggle */;
            // Template is pushed on top of the setter and the setter on top of the style, giving
            // the deferred builder the chain root, style, setter, template.
            Avalonia.Styling.Setter transparentToggleTemplateSetter = new Avalonia.Styling.Setter();
            context.PushParent(transparentToggleTemplateSetter);
            transparentToggleTemplateSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            Avalonia.Markup.Xaml.Templates.ControlTemplate transparentToggleTemplate = new Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(transparentToggleTemplate);
            // The template content is not built here. The factory keeps the builder and the
            // context and runs the builder each time the template is applied, so every toggle
            // button gets its own fresh tree.
            transparentToggleTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.IControl>(CompiledAvaloniaXaml.XamlNamespaceProviders.XamlClosure_8.Build, context);
            context.PopParent();
            transparentToggleTemplateSetter.Value = transparentToggleTemplate;
            context.PopParent();
            transparentToggleStyle.Setters.Add(transparentToggleTemplateSetter);
            context.PopParent();
            rootStyle.Add(transparentToggleStyle);
            Avalonia.Styling.Style minimalToggleStyle = new Avalonia.Styling.Style();
            context.PushParent(minimalToggleStyle);
            // Same pattern as the Transparent toggle style, matched on the Minimal class with its
            // own content builder.
            minimalToggleStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Minimal")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle") /* Expander.Minimal /template/ Avalonia.Controls.Primitives.ToggleButton#PART_toggle */;
            Avalonia.Styling.Setter minimalToggleTemplateSetter = new Avalonia.Styling.Setter();
            context.PushParent(minimalToggleTemplateSetter);
            minimalToggleTemplateSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            Avalonia.Markup.Xaml.Templates.ControlTemplate minimalToggleTemplate = new Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(minimalToggleTemplate);
            // Deferred like the other templates; the Minimal layout is created per button when the
            // template is applied.
            minimalToggleTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.IControl>(CompiledAvaloniaXaml.XamlNamespaceProviders.XamlClosure_9.Build, context);
            context.PopParent();
            minimalToggleTemplateSetter.Value = minimalToggleTemplate;
            context.PopParent();
            minimalToggleStyle.Setters.Add(minimalToggleTemplateSetter);
            context.PopParent();
            rootStyle.Add(minimalToggleStyle);
            Avalonia.Styling.Style editToggleStyle = new Avalonia.Styling.Style();
            context.PushParent(editToggleStyle);
            // Edit expanders get a third toggle template, separate from the Transparent one, even
            // though their background and shadow values match.
            editToggleStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Expander)), "Edit")), typeof(Avalonia.Controls.Primitives.ToggleButton)), "PART_toggle") /* Expander.Edit /template/ Avalonia.Controls.Primitives.ToggleButton#PART_toggle */;
            Avalonia.Styling.Setter editToggleTemplateSetter = new Avalonia.Styling.Setter();
            context.PushParent(editToggleTemplateSetter);
            editToggleTemplateSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            Avalonia.Markup.Xaml.Templates.ControlTemplate editToggleTemplate = new Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(editToggleTemplate);
            // Deferred builder for the Edit toggle; built on each template application, as with
            // the other two.
            editToggleTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.IControl>(CompiledAvaloniaXaml.XamlNamespaceProviders.XamlClosure_10.Build, context);
            context.PopParent();
            editToggleTemplateSetter.Value = editToggleTemplate;
            context.PopParent();
            editToggleStyle.Setters.Add(editToggleTemplateSetter);
            context.PopParent();
            rootStyle.Add(editToggleStyle);
            // Pops the root pushed at 29, leaving the parent stack empty as the method ends.
            context.PopParent();
            // The name scope is attached only when the root is a StyledElement; otherwise the
            // branch is skipped and no scope is set on it.
            if ((object)rootStyle is Avalonia.StyledElement styledElement) {
                Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Marks the name scope complete, closing it to further name registrations from this
            // load.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Convenience entry that creates a new, empty Styles, populates it with the Expander
        /// styles and returns it, so the result holds only these nine styles.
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
