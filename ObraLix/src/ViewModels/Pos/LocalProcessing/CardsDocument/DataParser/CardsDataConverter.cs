/*
 * Converts between the text columns of a tab-separated cards file and the typed values of a card:
 * group, fuel limit kind, per-fuel-kind limits, sums and a denied flag. Each writer is paired with
 * a parser so written values read back: numbers are written in invariant culture, flags as 0 or 1,
 * groups and limit kinds by name. The fuel kind list given at construction fixes how many limit
 * columns a line has and their order.
 */
namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    using VelveTo.SalesManager.LocalProcessing;
    using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

    using Infralution.Localization.Wpf;

    internal class CardsDataConverter
    {
        private readonly IList<GroupData> m_Groups;
        private MeasureData<IVolume> m_VolumeDataWithMeasure;
        private readonly IList<Id<CFuelKind>> m_FuelKinds;
        private MeasureData<ISum> m_SumDataWithMeasure;

        public CardsDataConverter(IList<GroupData> Groups, MeasureData<IVolume> VolumeData, IList<Id<CFuelKind>> FuelKinds, MeasureData<ISum> SumData)
        {
            m_Groups = Groups;
            m_VolumeDataWithMeasure = VolumeData;
            m_FuelKinds = FuelKinds;
            m_SumDataWithMeasure = SumData;
        }

        /// <summary>
        /// Matches the name case-insensitively under invariant culture and returns the first match.
        /// A blank or unknown name yields the Invalid id rather than an error.
        /// </summary>
        public Id<CLocalCardsGroup> GetGroupId(string GroupName)
        {
            if (String.IsNullOrWhiteSpace(GroupName))
            {
                return Id<CLocalCardsGroup>.Invalid;
            }

            foreach (var groupData in m_Groups)
            {
                if (String.Compare(groupData.Name, GroupName, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return groupData.Id;
                }
            }

            return Id<CLocalCardsGroup>.Invalid;
        }

        /// <summary>
        /// Inverse of GetGroupId: an invalid or unlisted id writes an empty column, which
        /// GetGroupId reads back as Invalid.
        /// </summary>
        public string CardsGroupIdToString(Id<CLocalCardsGroup> CardsGroupId)
        {
            if (!CardsGroupId.IsValid)
            {
                return "";
            }

            foreach (var groupData in m_Groups)
            {
                if (groupData.Id == CardsGroupId)
                {
                    return groupData.Name;
                }
            }

            return "";
        }

        /// <summary>
        /// Accepts either a numeric position or a display name. A number indexes the array from
        /// Enum.GetValues, which is ordered by underlying value, so "0" gives the lowest-valued
        /// kind and an out-of-range number gives null.
        /// </summary>
        public TFuelLimitKind? GetLimitKind(string LimitName)
        {
            if (String.IsNullOrWhiteSpace(LimitName))
            {
                return null;
            }

            int index;
            if (Int32.TryParse(LimitName, out index))
            {
                var fuelLimitKindValues = Enum.GetValues(typeof(TFuelLimitKind));
                if (index < 0 || index >= fuelLimitKindValues.Length)
                {
                    return null;
                }

                return fuelLimitKindValues.GetValue(index) as TFuelLimitKind?;
            }

            // Otherwise the text is matched case-insensitively against the resource display names.
            // When nothing matches, FirstOrDefault returns the default pair, which is detected
            // here and turned into null.
            var values = ResourceEnumConverter.GetValues(typeof(TFuelLimitKind));
            var limitData = values.FirstOrDefault(Pair => String.Compare(Pair.Value, LimitName, StringComparison.InvariantCultureIgnoreCase) == 0);
            if (limitData.Equals(default(KeyValuePair<Enum, string>)))
            {
                return null;
            }

            return limitData.Key as TFuelLimitKind?;
        }

        public string LimitKindToString(TFuelLimitKind? LimitKind)
        {
            if (!LimitKind.HasValue)
            {
                return "";
            }
            // Writes the localized display name, which the name branch of GetLimitKind reads back.
            var limitKind = ResourceEnumConverter.ConvertToString(LimitKind);

            return limitKind;
        }

        /// <summary>
        /// Writes one tab-terminated column per fuel kind, in the order of m_FuelKinds, so the
        /// column count stays fixed whatever the card holds. For example, with three kinds whose
        /// limits are empty, 50 and empty, the result is "\t50\t\t"; a null limit list gives three
        /// bare tabs.
        /// </summary>
        public string FuelLimitsToString(IList<LimitData> FuelLimits)
        {
            if (m_FuelKinds == null)
            {
                return "";
            }

            string str = "";
            if (FuelLimits == null)
            {
                foreach (Id<CFuelKind> fuelKind in m_FuelKinds)
                {
                    str += "\t";
                }
                return str;
            }

            foreach (Id<CFuelKind> fuelKind in m_FuelKinds)
            {
                // A kind whose found entry has an invalid id or no value still gets its empty
                // column.
                LimitData limitData = FuelLimits.FirstOrDefault(Limit => Limit.FuelKindId == fuelKind);
                str += (limitData.FuelKindId.IsValid && limitData.Limit.Value != null
                    ? ConvertLimitValueToString(limitData) + "\t"
                    : "\t");
            }
            return str;
        }

        private string ConvertLimitValueToString(LimitData LimitData)
        {
            double? limitValue = LimitData.Limit.Value;
            if (!limitValue.HasValue)
            {
                return "";
            }

            // Invariant culture keeps the decimal point, so 12.5 is written as "12.5" in any UI
            // culture.
            return limitValue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Consumes exactly one field per fuel kind, in list order. A line that runs short yields
        /// empty strings and so limits with no value.
        /// </summary>
        public IList<LimitData> ParseFuelLimits(Fields Parts)
        {
            IList<LimitData> FuelLimits = new List<LimitData>();
            for (int Index = 0, count = m_FuelKinds.Count; Index < count; Index++)
            {
                var limitsString = Parts.GetNextOrEmpty();
                var fuelKindId = m_FuelKinds[Index];

                FuelLimits.Add(ParseLimitData(limitsString, fuelKindId));
            }

            return FuelLimits;
        }

        private LimitData ParseLimitData(string SumString, Id<CFuelKind> FuelKindId)
        {
            double? value = GetDouble(SumString);
            var limits = m_VolumeDataWithMeasure.WithValue(value);
            return new LimitData(FuelKindId, limits);
        }

        /// <summary>
        /// Tries invariant culture first and falls back to the current culture. NumberStyles.Float
        /// allows no group separator, so "12,5" fails the first parse and, under a comma-decimal
        /// culture, is read as 12.5 by the second.
        /// </summary>
        private double? GetDouble(string SumString)
        {
            if (String.IsNullOrWhiteSpace(SumString))
            {
                return null;
            }

            double res;
            if (double.TryParse(SumString, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out res)
                || double.TryParse(SumString, out res))
            {
                return res;
            }

            return null;
        }

        /// <summary>
        /// Uses the same number parse as the limits, but with the sum measure; empty text gives a
        /// measure with no value.
        /// </summary>
        public MeasureData<ISum> ParseMeasureData(string SumString)
        {
            double? value = GetDouble(SumString);
            return m_SumDataWithMeasure.WithValue(value);
        }

        public string MeasureDataToString(MeasureData<ISum> MeasureData)
        {
            double? value = MeasureData.Value;
            if (value.HasValue)
            {
                return MeasureData.Value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return "";
        }

        /// <summary>
        /// Integers map to true when nonzero, so "2" gives true and "0" false. Otherwise the text
        /// must be a Boolean literal such as "True" or "false", and anything else gives null.
        /// </summary>
        public bool? GetBool(string BoolString)
        {
            if (String.IsNullOrWhiteSpace(BoolString))
            {
                return null;
            }

            int status;
            if (Int32.TryParse(BoolString, out status))
            {
                return status != 0;
            }

            bool isCardDenied;
            if (Boolean.TryParse(BoolString, out isCardDenied))
            {
                return isCardDenied;
            }

            return null;
        }

        /// <summary>
        /// Writes 0 or 1, which the integer branch of GetBool reads back; an unset flag writes an
        /// empty column.
        /// </summary>
        public string IsCardDeniedToString(bool? IsCardDenied)
        {
            if (!IsCardDenied.HasValue)
            {
                return "";
            }

            if (IsCardDenied.Value == false)
            {
                return "0";
            }

            return "1";
        }
    }
}
