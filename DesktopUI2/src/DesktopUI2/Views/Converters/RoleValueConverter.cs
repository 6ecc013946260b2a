using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace DesktopUI2.Views.Converters
{
  /// <summary>
  /// Shows a stream role such as "stream:owner" by its display name; no role shows nothing.
  /// </summary>
  public class RoleValueConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      switch (value as string)
      {
        case "stream:owner":
          return "Owner";
        case "stream:contributor":
          return "Contributor";
        case "stream:reviewer":
          return "Reviewer";
        default:
          return string.Empty;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
