/*
 * Turns user-typed strings into nullable doubles under one configurable decimal delimiter. Static
 * state holds the delimiter, m_NotDelimiter (the character swapped for the delimiter before
 * parsing) and a NumberFormatInfo using the delimiter. SetDecimalDelimiter replaces all three
 * together. The static constructor sets them from the current culture's number separator. Parsing
 * swaps the characters and then calls Double.TryParse with NumberStyles.Any.
 */
using System;
using System.Globalization;
using System.Linq;

namespace CoreCs.Tools.String
{
  using String = System.String;
  public static class DoubleParseHelper
  {
    private static char m_Delimiter;
    private static char m_NotDelimiter;

    static DoubleParseHelper()
    {
      m_NotDelimiter = ',';
      // This object is built while m_Delimiter still holds its default '\0'; the
      // SetDecimalDelimiter call below replaces it.
      m_NumberFormatInfo = new NumberFormatInfo()
        {
          NumberDecimalSeparator = m_Delimiter.ToString()
        };


      char currentSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
      SetDecimalDelimiter(currentSeparator);
    }

    public enum Delimiters
    {
      Comma,
      Period
    }

    private static NumberFormatInfo m_NumberFormatInfo;

    public static NumberFormatInfo NumberFormatInfo
    {
      get { return m_NumberFormatInfo; }
    }

    public static char GetDelimiter()
    {
      return m_Delimiter;
    }

    public static char GetNonDelimiter()
    {
      return m_NotDelimiter;
    }

    public static NumberFormatInfo GetCurrentNumberFormat()
    {
      return NumberFormatInfo;
    }

    /// <summary>
    /// An empty string counts as valid. With delimiter ',', the input "1.5" is invalid.
    /// </summary>
    public static bool IsDelimiterValid(string DoubleValue)
    {
      if (string.IsNullOrEmpty(DoubleValue))
      {
        return true;
      }

      return !DoubleValue.Contains(m_NotDelimiter);
    }

    public static string ToValidDelimiter(string DoubleValue)
    {
      if (string.IsNullOrEmpty(DoubleValue))
      {
        return "";
      }

      return DoubleValue.Replace(m_NotDelimiter, m_Delimiter);
    }

    /// <summary>
    /// Returns null for empty input or a failed parse. With delimiter ',', "1.5" becomes "1,5" and
    /// parses as 1.5.
    /// </summary>
    public static double? StringToDouble(this string DoubleValue)
    {
      if (string.IsNullOrEmpty(DoubleValue))
      {
        return null;
      }

      double value;
      bool success = Double.TryParse(ToValidDelimiter(DoubleValue), NumberStyles.Any, NumberFormatInfo, out value);

      if (!success)
      {
        return null;
      }

      return value;
    }

    /// <summary>
    /// ',' and '.' go through the enum overload, so each gets the other as m_NotDelimiter. Any
    /// other character sets m_NotDelimiter to '\0', so only '\0' characters are swapped or
    /// rejected.
    /// </summary>
    public static void SetDecimalDelimiter(char Delimiter)
    {
      if (Delimiter == ',')
      {
        SetDecimalDelimiter(Delimiters.Comma);

        return;


      }

      if (Delimiter == '.')
      {
        SetDecimalDelimiter(Delimiters.Period);

        return;
      }

      m_Delimiter = Delimiter;
      m_NotDelimiter = '\0';
      m_NumberFormatInfo = new NumberFormatInfo()
        {
          NumberDecimalSeparator = m_Delimiter.ToString()
        };
    }

    /// <summary>
    /// Each case rebuilds the NumberFormatInfo together with both characters. A value outside the
    /// enum throws.
    /// </summary>
    public static void SetDecimalDelimiter(Delimiters Delimiter)
    {
      switch (Delimiter)
      {
        case Delimiters.Comma:
          m_Delimiter = ',';
          m_NotDelimiter = '.';
          m_NumberFormatInfo = new NumberFormatInfo()
            {
              NumberDecimalSeparator = m_Delimiter.ToString()
            };
          break;
        case Delimiters.Period:
          m_Delimiter = '.';
          m_NotDelimiter = ',';
          m_NumberFormatInfo = new NumberFormatInfo()
          {
            NumberDecimalSeparator = m_Delimiter.ToString()
          };
          break;
        default:
          throw new ArgumentOutOfRangeException("Delimiter");
      }
    }

    /// <summary>
    /// Empty strings and trailing signs are rejected before parsing. NumberStyles.Any includes
    /// AllowTrailingSign, so "5-" would otherwise parse as -5.
    /// </summary>
    public static bool IsFormatValid(this string DoubleValue)
    {
      if (!IsCustomFormatValid(DoubleValue))
      {
        return false;
      }

      double result;
      bool success = Double.TryParse(ToValidDelimiter(DoubleValue), NumberStyles.Any, NumberFormatInfo, out result);

      return success;
    }

    /// <summary>
    /// Two nulls are equal, and one null is never equal. Otherwise the values are equal when they
    /// differ by less than 1e-6: 1.0000001 and 1.0000005 match, but 1.0 and 1.00001 do not.
    /// </summary>
    public static bool AreValuesEqual(double? OldValue, double? NewValue)
    {
      if (!OldValue.HasValue && !NewValue.HasValue)
      {
        return true;
      }

      if (OldValue.HasValue && !NewValue.HasValue)
      {
        return false;
      }

      if (!OldValue.HasValue && NewValue.HasValue)
      {
        return false;
      }

      if (Math.Abs(OldValue.Value - NewValue.Value) < 0.000001)
      {
        return true;
      }

      return false;
    }

    private static bool IsCustomFormatValid(string DoubleValueString)
    {
      if (String.IsNullOrEmpty(DoubleValueString))
      {
        return false;
      }

      if (DoubleValueString.EndsWith("-"))
      {
        return false;
      }

      if (DoubleValueString.EndsWith("+"))
      {
        return false;
      }

      return true;
    }
  }
}
