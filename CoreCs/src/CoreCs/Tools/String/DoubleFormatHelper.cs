/*
 * Converts doubles to display strings and tidies user-typed numeric strings, with separate decimal
 * separators for plain numbers and for currency. Shared static state holds the two separators and
 * two NumberFormatInfo objects. Init sets them, and the static constructor calls it with
 * current-culture values; a later Init call changes the output of every method from then on.
 * FormatNumber and FormatCurrency take a caller-supplied .NET format and then insert group
 * separators. The ToString variants pick a precision template, and the Truncate variants then
 * strip trailing fraction zeros. The string-side helpers swap '.' and ',' for the configured
 * separator, expand a lone separator to "0" plus separator, and cut surplus fraction digits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CoreCs.Tools.String
{
  using String = System.String;
  public static class DoubleFormatHelper
  {
    /// <summary>
    /// Only AddGroupSeparator uses this, inserting it every m_NumbersPerGroup digits left of the
    /// decimal separator; the ToString-based methods never group digits.
    /// </summary>
    private const string m_GroupSeparator = "\u2009"; // разделитель тысяч thousands_sep (12 345)

    private const int m_NumbersPerGroup = 3; // кол-во цифр в группе (12 345)

    // для формирования формата отображения от 0 до 5 цифр в дробной части
    private static readonly List<string> m_NumberPartTemplates;

    /// <summary>
    /// Built with new NumberFormatInfo(), so everything but the decimal separator keeps the
    /// culture-independent defaults; Init rebuilds both objects on every call.
    /// </summary>
    private static NumberFormatInfo m_NumberFormat; 
    private static NumberFormatInfo m_CurrencyFormat;

    /// <summary>
    /// Kept as strings, so they can be longer than one character, but ConvertToSystemDelimiter
    /// needs exactly one character, and FormatValue and CoercePrecision change their behaviour when
    /// the length is not 1.
    /// </summary>
    private static string m_NumberSeparator;
    private static string m_CurrencySeparator;

    public static string NumberSeparator
    {
      get { return m_NumberSeparator; }
    }

    public static string CurrencySeparator
    {
      get { return m_CurrencySeparator; }
    }

    /// <summary>
    /// Init runs first, and the template list is built afterwards. Index i holds the pattern for i
    /// fraction digits: "0", "0.0", "0.00", and so on up to "0.00000".
    /// </summary>
    static DoubleFormatHelper()
    {
      Init(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator,
           CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

      m_NumberPartTemplates = new List<string> { "0" };

      // For example, i = 3 adds "0.000". The list ends with six entries, indices 0 to 5.
      for (int i = 1, len = 5; i <= len; i++)
      {
        m_NumberPartTemplates.Add("0." + new string('0', i));
      }
    }

    /// <summary>
    /// The currency separator comes first in the argument order. Strings formatted before the call
    /// are not updated.
    /// </summary>
    public static void Init(string CurrencySeparator, string NumberSeparator)
    {
      m_CurrencySeparator = CurrencySeparator;
      m_NumberSeparator = NumberSeparator;
      m_CurrencyFormat = new NumberFormatInfo()
        {
          NumberDecimalSeparator = m_CurrencySeparator
        };
      m_NumberFormat = new NumberFormatInfo()
        {
          NumberDecimalSeparator = m_NumberSeparator
        };
    }

    public static void Init()
    {
      Init(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator,
           CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
    }

    /// <summary>
    /// Trace: format "0.00", value 1234567.891, number separator ",". ToString gives "1234567,89",
    /// and AddGroupSeparator then puts m_GroupSeparator between "1", "234" and "567".
    /// </summary>
    public static string FormatNumber(string DoubleFormat, double Value)
    {
      string result = Value.ToString(DoubleFormat, m_NumberFormat);
      return AddGroupSeparator(m_GroupSeparator, m_NumbersPerGroup, result, m_NumberSeparator);
    }

    public static string FormatCurrency(string DoubleFormat, double Value)
    {
      string result = Value.ToString(DoubleFormat, m_CurrencyFormat);
      return AddGroupSeparator(m_GroupSeparator, m_NumbersPerGroup, result, m_CurrencySeparator);
    }

    /// <summary>
    /// A null value gives an empty string. No group separators are inserted here, unlike in
    /// FormatNumber.
    /// </summary>
    public static string ToNumberString(double? DoubleValue, int? DigitsAfterDecimalDelimiter = null)
    {
      return ToString(DoubleValue, DigitsAfterDecimalDelimiter, m_NumberFormat);
    }

    public static string ToCurrencyString(double? DoubleValue, int? DigitsAfterDecimalDelimiter)
    {
      return ToString(DoubleValue, DigitsAfterDecimalDelimiter, m_CurrencyFormat);
    }

    private static string ToString(double? DoubleValue, int? DigitsAfterDecimalDelimiter, NumberFormatInfo FormatInfo)
    {
      if (DoubleValue == null)
      {
        return "";
      }

      // In a .NET custom format, '.' stands for the format object's NumberDecimalSeparator. So
      // "0.00" with a "," separator turns 1.5 into "1,50".
      string valueFormat = GetValueFormatWithPrecision(DigitsAfterDecimalDelimiter);
      string result = DoubleValue.Value.ToString(valueFormat, FormatInfo);

      return result;
    }

    /// <summary>
    /// Returns null for null or empty input. Trace for "-1234" with no separator: start = 5 - 3 =
    /// 2. The first character is not a digit, so end = 1. One separator is inserted at 2, and the
    /// loop stops at -1, so none goes after the sign.
    /// </summary>
    private static string AddGroupSeparator(string GroupSeparator, int NumbersPerGroup, string Value, string ValueSeparator)
    {
      if (String.IsNullOrEmpty(Value))
      {
        return null;
      }

      // Groups are counted back from the first decimal separator, or from the end of the string
      // when there is none.
      int start = Value.Contains(ValueSeparator) ? Value.IndexOf(ValueSeparator, StringComparison.Ordinal) - NumbersPerGroup : Value.Length - NumbersPerGroup;
      int end = IsNumber(Value[0]) ? 0 : 1;

      // The loop works right to left, so each insertion shifts only characters to its right and
      // the smaller positions still to come stay valid.
      for (int position = start; position > end; position -= NumbersPerGroup)
      {
        Value = Value.Insert(position, GroupSeparator);
      }

      return Value;
    }

    /// <summary>
    /// True when the single character parses as an int, such as a digit; a leading '-' makes it
    /// false.
    /// </summary>
    private static bool IsNumber(char Value)
    {
      int result;
      return int.TryParse(Value.ToString(), out result);
    }

    /// <summary>
    /// Trace: 2.5 with precision 3 gives "2.500", which becomes "2.5". A value of 3 with precision
    /// 2 gives "3.00", which becomes "3".
    /// </summary>
    public static string TruncateToNumberString(double? Value, int? Precision)
    {
      string valueString = ToNumberString(Value, Precision);

      return TruncateZeroes(valueString, m_NumberSeparator);
    }

    public static string TruncateToCurrencyString(double? Value, int? Precision)
    {
      string valueString = ToCurrencyString(Value, Precision);

      return TruncateZeroes(valueString, m_CurrencySeparator);
    }

    /// <summary>
    /// Null, or any precision outside 0..5, falls back to "0.##########", which shows up to ten
    /// fraction digits and drops trailing zeros. For example, 7 gives that pattern, while 2 gives
    /// "0.00".
    /// </summary>
    public static string GetValueFormatWithPrecision(int? DigitsAfterDecimalDelimiter)
    {
      if (DigitsAfterDecimalDelimiter == null)
      {
        return "0.##########";
      }

      int index = DigitsAfterDecimalDelimiter.Value;

      if (index < 0 || index >= m_NumberPartTemplates.Count)
      {
        return "0.##########";
      }

      return m_NumberPartTemplates[index];
    }

    public static string ToNumberDelimiter(string OldStringValue)
    {
      return ConvertToSystemDelimiter(OldStringValue, m_NumberSeparator);
    }

    public static string ToCurrencyDelimiter(string OldStringValue)
    {
      return ConvertToSystemDelimiter(OldStringValue, m_CurrencySeparator);
    }

    /// <summary>
    /// For example, with separator ",", the input "." becomes "," and then "0,". Other inputs come
    /// back with only the delimiter swapped.
    /// </summary>
    public static string FormatNumberValue(string DoubleValue)
    {
      if (string.IsNullOrEmpty(DoubleValue))
      {
        return "";
      }

      string result = ToNumberDelimiter(DoubleValue);

      return FormatValue(result, m_NumberSeparator);
    }

    public static string FormatCurrencyValue(string DoubleValue)
    {
      if (string.IsNullOrEmpty(DoubleValue))
      {
        return "";
      }

      string result = ToCurrencyDelimiter(DoubleValue);

      return FormatValue(result, m_CurrencySeparator);
    }

    /// <summary>
    /// Cuts surplus fraction digits without rounding; see CoercePrecision.
    /// </summary>
    public static string CoerceNumberPrecision(string DoubleValue, int? Precision)
    {
      return CoercePrecision(DoubleValue, Precision, m_NumberSeparator);
    }

    public static string CoerceCurrencyPrecision(string DoubleValue, int? Precision)
    {
      return CoercePrecision(DoubleValue, Precision, m_CurrencySeparator);
    }

    /// <summary>
    /// Returns "" when the value or separator is empty or the split fails. The integer part is
    /// returned alone when the fraction is missing or all zeros, so "5.000" becomes "5".
    /// </summary>
    private static string TruncateZeroes(string ValueString, string Separator)
    {
      if (string.IsNullOrEmpty(ValueString) || String.IsNullOrEmpty(Separator))
      {
        return "";
      }

      ValueParts parts = SplitNumberString(ValueString, Separator);

      if (!parts.Initialized)
      {
        return "";
      }

      if (String.IsNullOrEmpty(parts.FractionPart))
      {
        return parts.IntegerPart;
      }

      string trimmedFractionPart = parts.FractionPart.TrimEnd('0');

      if (String.IsNullOrEmpty(trimmedFractionPart))
      {
        return parts.IntegerPart;
      }

      return parts.IntegerPart + parts.DelimiterPart + trimmedFractionPart;
    }

    /// <summary>
    /// A default-constructed value has Initialized false, which marks a failed or skipped split;
    /// only the three-argument constructor sets it to true.
    /// </summary>
    private struct ValueParts
    {
      /// <summary>
      /// The call to this() zero-initialises the struct so its auto-properties can be assigned in
      /// the constructor.
      /// </summary>
      public ValueParts(string IntegerPart, string DelimiterPart, string FractionPart) : this()
      {
        this.IntegerPart = IntegerPart;
        this.DelimiterPart = DelimiterPart;
        this.FractionPart = FractionPart;

        Initialized = true;
      }

      public string IntegerPart { get; private set; }
      public string DelimiterPart { get; private set; }
      public string FractionPart { get; private set; }
      public bool Initialized { get; private set; }
    }

    /// <summary>
    /// The split happens at the first occurrence: "12.50" with "." gives "12", "." and "50".
    /// Without the separator, the whole string is the integer part, and the delimiter and fraction
    /// are null.
    /// </summary>
    private static ValueParts SplitNumberString(string ValueString, string Separator)
    {
      if (String.IsNullOrEmpty(ValueString) || String.IsNullOrEmpty(Separator))
      {
        return new ValueParts();
      }

      if (!ValueString.Contains(Separator))
      {
        return new ValueParts(ValueString, null, null);
      }

      int separatorStart = ValueString.IndexOf(Separator, StringComparison.Ordinal);
      int separatorEnd = separatorStart + Separator.Length;

      // Any exception returns an uninitialised ValueParts, which TruncateZeroes turns into "".
      try
      {
        string integer = ValueString.Substring(0, separatorStart);
        string delimiter = ValueString.Substring(separatorStart, separatorEnd - separatorStart);
        string frac = ValueString.Substring(separatorEnd, ValueString.Length - separatorEnd);

        return new ValueParts(integer, delimiter, frac);
      }
      catch (Exception)
      {
        return new ValueParts();
      }
    }

    /// <summary>
    /// Convert.ToChar needs Separator to be exactly one character. With ',' the input "1.5" becomes
    /// "1,5", and with '.' the input "1,5" becomes "1.5". Any other separator leaves the string
    /// unchanged.
    /// </summary>
    private static string ConvertToSystemDelimiter(string StringValue, string Separator)
    {
      if (string.IsNullOrEmpty(StringValue))
      {
        return "";
      }

      char delimiter = Convert.ToChar(Separator);

      if (delimiter == ',')
      {
        return StringValue.Replace('.', delimiter);
      }
      
      if (delimiter == '.')
      {
        return StringValue.Replace(',', delimiter);
      }

      return StringValue;
    }

    /// <summary>
    /// A separator that is not one character falls back to a space, so a match would then return "0
    /// ".
    /// </summary>
    private static string FormatValue(string DoubleValueWithNewFormat, string Separator)
    {
      char separator = ' ';

      if (Separator != null && Separator.Length == 1)
      {
        separator = Convert.ToChar(Separator);
      }

      if (DoubleValueWithNewFormat == Separator)
      {
        return "0" + separator;
      }

      return DoubleValueWithNewFormat;
    }

    /// <summary>
    /// Trace: "12.3456" with precision 2 and separator ".": the delimiter is at 2, and 7 - 2 - 1 =
    /// 4 &gt; 2, so Remove(5) gives "12.34". With precision 0, Remove(3) gives "12.", and TrimEnd
    /// drops the dot, giving "12".
    /// </summary>
    private static string CoercePrecision(string DoubleValue, int? Precision, string Separator)
    {
      if (string.IsNullOrEmpty(DoubleValue))
      {
        return "";
      }

      if (Separator == null || Separator.Length != 1)
      {
        return DoubleValue;
      }

      char delimiter = Convert.ToChar(Separator);
      int delimiterPosition = DoubleValue.IndexOf(delimiter);

      if (delimiterPosition == -1)
      {
        return DoubleValue;
      }

      if (Precision == null)
      {
        return DoubleValue;
      }

      // int.MaxValue is treated as no limit.
      if (Precision == int.MaxValue)
      {
        return DoubleValue;
      }

      if (DoubleValue.Length - delimiterPosition - 1 > Precision)
      {
        return DoubleValue.Remove(delimiterPosition + Precision.Value + 1).TrimEnd(delimiter);
      }

      return DoubleValue;
    }
  }
}
