using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Avalonia.Data.Converters;

namespace DesktopUI2.Views.Converters
{
  /// <summary>
  /// The value is the data context's UseFe2, the parameter a text: when true, the words that the newer
  /// web front end renamed are shown under their new names, keeping plural and case.
  /// </summary>
  public class Fe2TextValueConverter : IValueConverter
  {
    private static readonly Dictionary<string, string> NewNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
      { "stream", "project" },
      { "branch", "model" },
      { "commit", "version" }
    };

    private static readonly Regex OldNames = new Regex(@"\b(stream|branch|commit)(e?s)?\b", RegexOptions.IgnoreCase);

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var text = parameter as string;
      if (!(value is bool useFe2) || !useFe2 || text == null)
        return text;

      return OldNames.Replace(text, match =>
      {
        var word = NewNames[match.Groups[1].Value] + (match.Groups[2].Success ? "s" : "");
        if (match.Value == match.Value.ToUpperInvariant())
          return word.ToUpperInvariant();
        return char.IsUpper(match.Value[0]) ? char.ToUpperInvariant(word[0]) + word.Substring(1) : word;
      });
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
