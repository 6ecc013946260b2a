/*
 * Maps bound text to an opacity. Null, empty or non-string values give 0.5 and any other string
 * gives 1.0, so missing text shows dimmed.
 */
using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace DesktopUI2.Views.Converters
{
  /// <summary>
  /// Full opacity for a text, half for none.
  /// </summary>
  public class StringOpacityValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return string.IsNullOrEmpty(value as string) ? 0.5 : 1.0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
