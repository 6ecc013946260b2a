using System;
using System.Globalization;
using Avalonia.Data;
using Avalonia.Data.Converters;

namespace DesktopUI2.Views.Converters
{
  /// <summary>
  /// True when the enum value's name is the parameter; back, the parameter's enum value when true.
  /// </summary>
  public class EnumBooleanConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return value != null && value.ToString() == parameter as string;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return value is true ? Enum.Parse(targetType, (string)parameter) : BindingOperations.DoNothing;
    }
  }
}
