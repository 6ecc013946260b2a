/*
 * Creates the text element for one notification, with a uniform 12-unit margin, a theme-resource
 * foreground brush and its text bound to the current data context.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.MarkupExtensions;

namespace CompiledAvaloniaXaml
{
    internal partial class XamlNamespaceProviders
    {
        private partial class NotificationManagerClosure
        {
            private class NotificationTextClosure
            {
                public static object Build(IServiceProvider serviceProvider)
                {
                    var textBlock = new TextBlock();
                    textBlock.Margin = new Thickness(12, 12, 12, 12);
                    // A dynamic resource is re-resolved when the resource changes, so the brush
                    // follows theme switches.
                    textBlock.Bind(TextBlock.ForegroundProperty, new DynamicResourceExtension("SystemControlForegroundBaseHighBrush"));
                    // With no path given, the binding shows the data context value itself.
                    textBlock.Bind(TextBlock.TextProperty, new CompiledBindingExtension());
                    return textBlock;
                }
            }
        }
    }
}
