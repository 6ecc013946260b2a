using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace DesktopUI2.Views.Converters
{
  /// <summary>
  /// True for the roles that may send to a stream: owner and contributor.
  /// </summary>
  public class RoleCanSendValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return value as string == "stream:owner" || value as string == "stream:contributor";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
