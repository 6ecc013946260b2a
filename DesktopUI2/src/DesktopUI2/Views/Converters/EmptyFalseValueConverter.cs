/*
 * Turns any bound value into a flag. Null, empty text, numeric zero and collections with no items
 * give false, and everything else gives true. Conversion back is not supported.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Avalonia.Data.Converters;

namespace DesktopUI2.Views.Converters
{
  /// <summary>
  /// False for null, an empty text, zero or an empty collection; true otherwise.
  /// </summary>
  public class EmptyFalseValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      switch (value)
      {
        case null:
          return false;
        // A string is caught here, before IEnumerable, so its length is read instead of
        // enumerating its chars.
        case string text:
          return text.Length > 0;
        case IEnumerable items:
          return items.Cast<object>().Any();
        // Type codes SByte through Decimal are the numeric primitives, and enums report their
        // underlying type, so 0, 0m or an enum with value 0 give false. Bool and char fall to
        // default, so false gives true.
        case IConvertible number when number.GetTypeCode() >= TypeCode.SByte && number.GetTypeCode() <= TypeCode.Decimal:
          return number.ToDouble(culture) != 0;
        default:
          return true;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
