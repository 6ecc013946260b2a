/*
 * Builds the visual tree for an expander-style header: a transparent border holding a two-column
 * grid, with the templated control's content on the left and an "Edit" label on the right. Build
 * takes an optional service provider and looks up a name scope from it. It registers the content
 * presenter and the label under their part names so the templated control can find them. Content
 * and alignment come from the templated parent through template bindings.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        private class ExpanderTemplateBuilder
        {
            public static object Build(IServiceProvider serviceProvider)
            {
                // If the provider is null or has no INameScope, nameScope stays null and the
                // Register calls below are skipped, though each part still gets its Name.
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var root = new Border
                {
                    MinHeight = 48,
                    Background = Brushes.Transparent
                };

                var grid = new Grid();
                root.Child = grid;
                // The star column takes whatever width remains after the auto column is sized to
                // the label, so long content narrows instead of pushing the label out.
                grid.ColumnDefinitions = new ColumnDefinitions
                {
                    new ColumnDefinition(1, GridUnitType.Star),
                    new ColumnDefinition(0, GridUnitType.Auto)
                };

                var contentPresenter = new ContentPresenter();
                grid.Children.Add(contentPresenter);
                contentPresenter.Name = "PART_ContentPresenter";
                nameScope?.Register("PART_ContentPresenter", contentPresenter);
                Grid.SetColumn(contentPresenter, 0);
                contentPresenter.Padding = new Thickness(0, 0, 0, 0);
                contentPresenter.VerticalAlignment = VerticalAlignment.Center;
                // These template bindings copy the templated control's alignment and content onto
                // the presenter, so the header follows the control's own settings.
                contentPresenter.Bind(ContentPresenter.HorizontalContentAlignmentProperty, new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty));
                contentPresenter.Bind(ContentPresenter.VerticalContentAlignmentProperty, new TemplateBinding(ContentControl.VerticalContentAlignmentProperty));
                contentPresenter.Background = Brushes.Transparent;
                contentPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));

                var editBorder = new Border();
                grid.Children.Add(editBorder);
                Grid.SetColumn(editBorder, 1);
                editBorder.Margin = new Thickness(0, 0, 10, 0);
                editBorder.HorizontalAlignment = HorizontalAlignment.Center;
                editBorder.VerticalAlignment = VerticalAlignment.Center;

                var stackPanel = new StackPanel();
                editBorder.Child = stackPanel;
                stackPanel.Orientation = Orientation.Horizontal;

                var editText = new TextBlock();
                stackPanel.Children.Add(editText);
                editText.Name = "PART_Edit";
                nameScope?.Register("PART_Edit", editText);
                editText.Margin = new Thickness(0, 0, 5, 0);
                editText.Classes.Add("Overline");
                // A dynamic resource binding re-reads the brush if the resource under that key
                // changes later, unlike a fixed brush.
                editText.Bind(TextBlock.ForegroundProperty, new DynamicResourceExtension("PrimaryHueMidBrush"));
                editText.Text = "Edit";

                // The outer border is returned as the template's root.
                return root;
            }
        }
    }
}
