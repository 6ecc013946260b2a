/*
 * Builds three Avalonia style sets in code. The first pulls the application's style files in
 * through StyleInclude entries. The second styles TextBlock fonts, button text and small gray
 * icons, and the third resizes and restyles TextBox template parts. Each Populate method appends
 * to a Styles collection it is given, and its matching Create method makes an empty Styles, fills
 * it through that Populate method and returns it. The service provider is passed along but not
 * read by any method here.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Media;
using Avalonia.Styling;
using Material.Icons.Avalonia;
using Material.Styles;

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        private static readonly Uri AppStylesUri = new Uri("avares://DesktopUI2/Styles/Styles.xaml");
        /// <summary>
        /// The part before '#' is the font file path and the part after it is the family name
        /// inside that file; the path is resolved against TextStylesUri where a FontFamily is
        /// built.
        /// </summary>
        private const string SpaceGroteskFont = "/Assets/SpaceGrotesk-VariableFont_wght.ttf#Space Grotesk";
        private static readonly Uri TextStylesUri = new Uri("avares://DesktopUI2/Styles/Text.xaml");

        private static StyleInclude CreateInclude(string source)
        {
            return new StyleInclude(AppStylesUri) { Source = new Uri(source, UriKind.Relative) };
        }

        public static void PopulateAppStyles(IServiceProvider sp, Styles rootInstance)
        {
            // Includes are added in this order, and Avalonia lets a later style win when two
            // styles set the same property at the same priority, so moving a line can change which
            // file's setters take effect.
            rootInstance.Add(CreateInclude("/Styles/Button.xaml"));
            rootInstance.Add(CreateInclude("/Styles/ComboBox.xaml"));
            rootInstance.Add(CreateInclude("/Styles/FloatingButton.xaml"));
            rootInstance.Add(CreateInclude("/Styles/MenuItem.xaml"));
            rootInstance.Add(CreateInclude("/Styles/Dialog.xaml"));
            rootInstance.Add(CreateInclude("/Styles/Text.xaml"));
            rootInstance.Add(CreateInclude("/Styles/TextBox.xaml"));
            rootInstance.Add(CreateInclude("/Styles/ListBox.xaml"));
            rootInstance.Add(CreateInclude("/Styles/Expander.xaml"));
            rootInstance.Add(CreateInclude("/Styles/ChipListBox.xaml"));
            rootInstance.Add(CreateInclude("/Styles/NotificationCard.xaml"));
            rootInstance.Add(CreateInclude("/Styles/NotificationManager.xaml"));
        }

        public static Styles CreateAppStyles(IServiceProvider sp)
        {
            // A fresh Styles is made on every call, so callers get separate instances.
            var rootInstance = new Styles();
            PopulateAppStyles(sp, rootInstance);
            return rootInstance;
        }

        public static void PopulateTextStyles(IServiceProvider sp, Styles rootInstance)
        {
            // Any TextBlock with class Medium gets medium weight at 14.
            var medium = new Style(x => x.OfType<TextBlock>().Class("Medium"));
            medium.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Medium));
            medium.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14d));
            rootInstance.Add(medium);

            var speckleFont = new Style(x => x.OfType<TextBlock>().Class("SpeckleFont"));
            speckleFont.Setters.Add(new Setter(TextBlock.FontFamilyProperty, new FontFamily(TextStylesUri, SpaceGroteskFont)));
            rootInstance.Add(speckleFont);

            // Child() is the direct-child combinator, so this matches a TextBlock directly inside
            // a Button, or any TextBlock with class ButtonText.
            var buttonText = new Style(x => Selectors.Or(
                x.OfType<Button>().Child().OfType<TextBlock>(),
                x.OfType<TextBlock>().Class("ButtonText")));
            buttonText.Setters.Add(new Setter(TextBlock.FontFamilyProperty, new FontFamily(TextStylesUri, SpaceGroteskFont)));
            buttonText.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14d));
            buttonText.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Medium));
            rootInstance.Add(buttonText);

            var streamCardIcon = new Style(x => x.OfType<MaterialIcon>().Class("StreamCard"));
            // Brush.Parse turns the named color into a brush once, when the style is built.
            streamCardIcon.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, Brush.Parse("Gray")));
            streamCardIcon.Setters.Add(new Setter(Layoutable.WidthProperty, 12d));
            streamCardIcon.Setters.Add(new Setter(Layoutable.HeightProperty, 12d));
            rootInstance.Add(streamCardIcon);
        }

        public static Styles CreateTextStyles(IServiceProvider sp)
        {
            var rootInstance = new Styles();
            PopulateTextStyles(sp, rootInstance);
            return rootInstance;
        }

        public static void PopulateTextBoxStyles(IServiceProvider sp, Styles rootInstance)
        {
            // Applies to every TextBox, with no class required.
            var textBox = new Style(x => x.OfType<TextBox>());
            textBox.Setters.Add(new Setter(TemplatedControl.FontSizeProperty, 13d));
            rootInstance.Add(textBox);

            // Template() limits the match to TextBlocks with class Subtitle1 created by the
            // TextBox's own control template, not ones placed in its content.
            var subtitle = new Style(x => x.OfType<TextBox>().Template().OfType<TextBlock>().Class("Subtitle1"));
            subtitle.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13d));
            subtitle.Setters.Add(new Setter(TextBlock.ForegroundProperty, Brush.Parse("Gray")));
            rootInstance.Add(subtitle);

            // This selector is not scoped to TextBox, so any TextBlock with class Subtitle1 and
            // name watermark gets size 13.
            var watermark = new Style(x => x.OfType<TextBlock>().Class("Subtitle1").Name("watermark"));
            watermark.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13d));
            rootInstance.Add(watermark);

            // Only TextBoxes with class Filled are affected: the text panel loses its margin here
            // and the root border below drops its minimum height to 0, letting the box shrink to
            // its content.
            var filledTextRoot = new Style(x => x.OfType<TextBox>().Class("Filled").Template().OfType<Panel>().Name("PART_TextRoot"));
            filledTextRoot.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(0d, 0d, 0d, 0d)));
            rootInstance.Add(filledTextRoot);

            var filledRootBorder = new Style(x => x.OfType<TextBox>().Class("Filled").Template().OfType<Border>().Name("PART_RootBorder"));
            filledRootBorder.Setters.Add(new Setter(Layoutable.MinHeightProperty, 0d));
            rootInstance.Add(filledRootBorder);

            var readOnly = new Style(x => x.OfType<TextBox>().Class("Readonly"));
            // Thickness is left, top, right, bottom, so a Readonly box gets 20 on the sides and
            // bottom and none on top.
            readOnly.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(20d, 0d, 20d, 20d)));
            readOnly.Setters.Add(new Setter(TemplatedControl.FontStyleProperty, FontStyle.Italic));
            rootInstance.Add(readOnly);

            // Hides the underline part of Readonly TextBoxes.
            var readOnlyUnderline = new Style(x => x.OfType<TextBox>().Class("Readonly").Template().OfType<MaterialUnderline>().Name("PART_Underline"));
            readOnlyUnderline.Setters.Add(new Setter(Visual.IsVisibleProperty, false));
            rootInstance.Add(readOnlyUnderline);
        }

        public static Styles CreateTextBoxStyles(IServiceProvider sp)
        {
            var rootInstance = new Styles();
            PopulateTextBoxStyles(sp, rootInstance);
            return rootInstance;
        }
    }
}
