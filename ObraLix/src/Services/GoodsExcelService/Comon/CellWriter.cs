/*
 * Formats typed goods values as cell text for spreadsheet export. Missing or invalid values become
 * empty strings. Booleans and fiscal enums are written as their localized resource names, which is
 * the form CellParser's enum matching accepts.
 */
using System.Collections.Generic;
using System.Windows.Media;
using VelveTo.SalesManager;
using ObraLix.Helpers;
using ObraLix.Models.Helpers;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using Infralution.Localization.Wpf;
using FiscalRegManager = VelveTo.SalesManager.FiscalRegManager;

namespace ObraLix.Services.GoodsExcelService.Comon
{
    public class CellWriter
    {
        #region Public Methods

        public string ColorToString(IValue<Color?> Color)
        {
            return !Color.HasValue() ? "" : Color.Value.ToString();
        }

        public string IdToString<TId>(Id<TId> Value)
        {
            // An invalid Id is written as an empty cell rather than in its text form.
            return Value.IsValid ? Value.ToString() : "";
        }

        public string IdToString<TId>(IValue<Id<TId>> Value)
        {
            return IdToString(Value.Value);
        }

        public string NumToString<TId>(Num<TId> Value)
        {
            return Value.CheckIsValid() ? Value.Value.ToString() : "";
        }

        public string NumToString<TId>(IValue<Num<TId>> Value)
        {
            return NumToString(Value.Value);
        }

        public string BoolToString(IValue<bool?> Value)
        {
            // A missing value gives an empty cell; otherwise the result is the localized BoolEnum
            // name, the same text ParseBool matches.
            return !Value.HasValue() ? "" : GetEnumLocalizedName(Value.Value.Value ? BoolEnum.True : BoolEnum.False);
        }

        public string ValueToString<TValue>(IValue<TValue> Value)
        {
            // Unlike the other helpers, this one has no empty-value branch and writes the value's
            // own ToString.
            return Value.Value.ToString();
        }

        public string MeasurableToString(IMeasurable Value)
        {
            return Value.HasValue() ? Value.GetVal().ToString() : "";
        }

        public string DMeasurableToString(IDoubleMeasurable Value)
        {
            return Value.HasValue() ? Value.GetVal().ToString() : "";
        }

        /// <summary>
        /// Joining with single spaces mirrors ParseSpaceSplittedStrings, so the items read back the
        /// same unless an item itself contains a space.
        /// </summary>
        public string StringsJoinToString(IEnumerable<string> Datas)
        {
            return string.Join(" ", Datas);
        }

        public string TaxSystemToString(IValue<Num<CFnsTaxSystem>> TaxSystem)
        {
            // The number is cast to the fiscal enum before the check. The localized name is
            // written only when the double-negated Num tests true; otherwise the cell is empty.
            var taxSystem = (FiscalRegManager.TTaxSystem)TaxSystem.Value.Value;
            return !!TaxSystem.Value ? GetEnumLocalizedName(taxSystem) : "";
        }

        public string SellItemTypeToString(IValue<Num<CFnsItemType>> SellItemType)
        {
            var sellItemType = (FiscalRegManager.TFnsSellItemTypes)SellItemType.Value.Value;
            return !!SellItemType.Value ? GetEnumLocalizedName(sellItemType) : "";
        }

        #endregion

        #region Private Methods

        private string GetEnumLocalizedName(System.Enum Enum)
        {
            return ResourceEnumConverter.ConvertToString(Enum);
        }

        #endregion
    }
}
