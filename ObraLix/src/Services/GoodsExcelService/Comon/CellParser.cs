/*
 * Converts raw spreadsheet cell values into typed properties of a parse result's Value. When a
 * required cell is empty or its text cannot be converted, it records a ParseError with the cell's
 * row and column. Each public method hands a conversion delegate, and sometimes a mapping, to the
 * shared Parse routine, which checks for emptiness, converts, then assigns the result through
 * reflection to the property named by a lambda. Booleans and enum-backed numbers are matched
 * against localized enum names, and prices take their currency from the injected helper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Media;
using ObraLix.Helpers;
using ObraLix.Models.Helpers;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Infralution.Localization.Wpf;

namespace ObraLix.Services.GoodsExcelService.Comon
{
    public class CellParser
    {
        #region Constructor

        /// <summary>
        /// The currency helper is used only by ParsePrice, to fill in a missing currency and amount
        /// measure.
        /// </summary>
        public CellParser(CurrencyHelperThreadSafe CurrencyHelperThreadSafe)
        {
            m_CurrencyHelper = CurrencyHelperThreadSafe;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The cell text goes through uint.TryParse, so "12" becomes Num(12), while "-1", "3.5" or
        /// plain words are reported as InvalidFormat.
        /// </summary>
        public void ParseNum<T, TId>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, Num<TId>>> PropertyNameExpression, bool CanBeEmpty = false)
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                uint val;
                return uint.TryParse(CellData.Data.ToString(), out val) ? (uint?)val : null;
            }, U => new Num<TId>(U.Value));
        }

        public void ParseId<T, TId>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, Id<TId>>> PropertyNameExpression, bool CanBeEmpty = false)
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                uint val;
                return uint.TryParse(CellData.Data.ToString(), out val) ? (uint?)val : null;
            }, U => new Id<TId>(U.Value));
        }

        public void ParseString<T>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, string>> PropertyNameExpression, bool CanBeEmpty = false)
        {
            // Only a value that is already a string passes; for a numeric cell such as 42.0 the
            // as-cast yields null, which is reported as InvalidFormat.
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () => CellData.Data as string);
        }

        public void ParseSpaceSplittedStrings<T>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, IEnumerable<string>>> PropertyNameExpression,
            bool CanBeEmpty = false)
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                var val = CellData.Data.ToString();
                // Splitting on single spaces keeps empty entries, so "a  b" gives "a", "" and "b".
                return val.Split(' ');
            });
        }

        public void ParseColor<T>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, Color?>> PropertyNameExpression, bool CanBeEmpty = false)
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                // Only a FormatException from the WPF converter becomes an InvalidFormat error;
                // other exceptions propagate.
                try { return (Color?)ColorConverter.ConvertFromString(CellData.Data.ToString()); }
                catch (FormatException) { return null; }
            });
        }

        public void ParseBool<T>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, bool>> PropertyNameExpression, bool CanBeEmpty = false)
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                // The text must exactly match the localized name of BoolEnum.True or
                // BoolEnum.False; any other text is InvalidFormat.
                var val = ParseEnum<BoolEnum>(CellData.Data.ToString());
                return val.HasValue ? val.Value == BoolEnum.True : (bool?)null;
            });
        }

        public void ParseNumFromEnum<T, TId, TEnum>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, Num<TId>>> PropertyNameExpression, bool CanBeEmpty = false) where TEnum : struct, IConvertible
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                var val = ParseEnum<TEnum>(CellData.Data.ToString());
                // The matched enum value becomes the Num through ToInt32 with the invariant
                // culture, and the setter unwraps the nullable back to Num.
                return val.HasValue ? new Num<TId>(val.Value.ToInt32(CultureInfo.InvariantCulture)) : (Num<TId>?)null;
            }, Num => Num.Value);
        }

        public void ParsePrice<T>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, MeasureData<IPrice>>> PropertyNameExpression,
            bool CanBeEmpty = false)
        {
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                double val;
                // double.TryParse uses the current culture, so which decimal separator is accepted
                // depends on the machine's settings.
                return double.TryParse(CellData.Data.ToString(), out val) ? (double?)val : null;
            }, V => new Price().WithDoubleValue(V).WithCurrencyAndAmountMeasureIfUndefined(m_CurrencyHelper));
        }

        public void ParseQuantity<T>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, MeasureData<IQuantity>>> PropertyNameExpression,
            bool CanBeEmpty = false)
        {
            // The parsed number is always given the liter measure; the cell carries no unit.
            Parse(Result, CellData, PropertyNameExpression, CanBeEmpty, () =>
            {
                double val;
                return double.TryParse(CellData.Data.ToString(), out val) ? (double?)val : null;
            }, V => new Quantity().WithValue(V).WithMeasure(Measures.VolumeLiter));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// An empty cell (null data or empty text) is skipped when CanBeEmpty is set and otherwise
        /// reported as ValueNotSet. Next TryParse runs, and a null result is reported as
        /// InvalidFormat. On success the value is written to Result.Value. Each call adds at most
        /// one error.
        /// </summary>
        private void Parse<T, TValue, TProp>(ParseResult<T> Result, CellData CellData,
            System.Linq.Expressions.Expression<Func<T, TProp>> PropertyNameExpression, bool CanBeEmpty, Func<TValue> TryParse, Func<TValue, object> Setter = null)
        {
            var val = CellData.Data == null ? null : CellData.Data.ToString();
            if (string.IsNullOrEmpty(val))
            {
                if (CanBeEmpty)
                    return;
            }

            if (string.IsNullOrEmpty(val) && !CanBeEmpty)
            {
                Result.Errors.Add(new ParseError(
                    ExcelErrorType.ValueNotSet, CellData.Row, CellData.Column));
                return;
            }

            var repVal = TryParse();
            if (repVal == null)
            {
                Result.Errors.Add(new ParseError(
                    ExcelErrorType.InvalidFormat, CellData.Row, CellData.Column));
                return;
            }

            // With no expression the call only validates the cell.
            if (PropertyNameExpression == null)
                return;

            // Only a lambda whose body is a direct property access, such as x => x.Name, is
            // written; a field access or any other body is skipped silently. Without a Setter the
            // boxed TryParse result is assigned as is, so a bool? holding true becomes a plain
            // bool.
            var exp = PropertyNameExpression.Body as System.Linq.Expressions.MemberExpression;
            if (exp != null)
            {
                var prop = exp.Member as System.Reflection.PropertyInfo;
                if (prop != null)
                    prop.SetValue(Result.Value, Setter != null ? Setter(repVal) : repVal, null);
            }
        }

        /// <summary>
        /// Walks the values in Enum.GetValues order and returns the first whose localized resource
        /// string equals the input by exact, case-sensitive comparison; no match gives null.
        /// </summary>
        private T? ParseEnum<T>(string EnumStr) where T : struct
        {
            var locStrings = Enum.GetValues(typeof(T));
            foreach (var item in locStrings)
            {
                var locStr = ResourceEnumConverter.ConvertToString((System.Enum)item);
                if (EnumStr == locStr)
                    return (T)item;
            }

            return null;
        }

        #endregion

        #region Private Fields Defenition

        private readonly CurrencyHelperThreadSafe m_CurrencyHelper;

        #endregion
    }
}
