/*
 * Reads and writes one card line of a tab-separated file through a single ordered list of field
 * serializers, so the list order is the column order in both directions. Parsing runs every
 * deserializer over a Fields cursor, each storing its value in a static field, then builds a
 * DocCardData from those fields. Writing concatenates each serializer's output for one card. The
 * converter supplies every per-column conversion.
 */
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser
{
    using System;
    using System.Collections.Generic;

    using VelveTo.SalesManager.LocalProcessing;
    using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    internal class CardsDataParserHelper
    {
        /// <summary>
        /// These hold values shared by the deserializer lambdas and ParseFields; each parse assigns
        /// all nine before they are read.
        /// </summary>
        private static string m_LocalCardNum;
        private static string m_AdditionalInfo;
        private static string m_PinCode;
        private static Id<CLocalCardsGroup> m_CardsGroupId;
        private static TFuelLimitKind? m_LimitTypeValue;
        private static IList<LimitData> m_FuelLimits;
        private static MeasureData<ISum> m_Fund;
        private static MeasureData<ISum> m_Overdraft;
        private static bool? m_IsCardDenied;

        /// <summary>
        /// Order matters: fuel limits take one field per fuel kind, so every column after them
        /// shifts with the converter's fuel kind count.
        /// </summary>
        public static DocCardData ParseFields(Fields Fields, CardsDataConverter CardsDataConverter)
        {
            foreach (var fieldSerializer in m_FieldSerializerList)
            {
                fieldSerializer.Deserialize(Fields, CardsDataConverter);
            }

            return new DocCardData(m_LocalCardNum, m_AdditionalInfo, m_PinCode, m_CardsGroupId,
                m_LimitTypeValue, m_FuelLimits, m_Fund, m_Overdraft,
                m_IsCardDenied);
        }

        /// <summary>
        /// Each column ends in a tab except the last, which ends in a newline, and the fuel limits
        /// writer adds its own tab per kind. With one fuel kind, a card with no limit kind, a limit
        /// of 50, a fund of 1000, no overdraft and not denied writes
        /// "123\tinfo\t1111\tGroupA\t\t50\t1000\t\t0\n".
        /// </summary>
        public static string ConvertToString(DocCardData DocCardData, CardsDataConverter CardsDataConverter)
        {
            string str = "";
            foreach (var fieldSerializer in m_FieldSerializerList)
            {
                str += fieldSerializer.Serialize(DocCardData, CardsDataConverter);
            }

            return str;
        }

        /// <summary>
        /// The first five columns read with GetNext, so on a short line they receive null before
        /// conversion. Fund, overdraft and the denied flag read with GetNextOrEmpty and parse an
        /// empty string instead.
        /// </summary>
        private static readonly List<IFieldSerializer> m_FieldSerializerList = new List<IFieldSerializer>
            {
                new FieldSerializer<string>((Data, Converter) => Data.LocalCardNum + "\t",
                    (Fields, Converter) => m_LocalCardNum = Fields.GetNext()),
                new FieldSerializer<string>((Data, Converter) => Data.AdditionalInfo + "\t",
                    (Fields, Converter) => m_AdditionalInfo = Fields.GetNext()),
                new FieldSerializer<string>((Data, Converter) => Data.PinCode + "\t",
                    (Fields, Converter) => m_PinCode = Fields.GetNext()),
                new FieldSerializer<Id<CLocalCardsGroup>>((Data, Converter) => Converter.CardsGroupIdToString(Data.CardsGroupId) + "\t",
                    (Fields, Converter) => m_CardsGroupId = Converter.GetGroupId(Fields.GetNext())),
                new FieldSerializer<TFuelLimitKind?>((Data, Converter) => Converter.LimitKindToString(Data.LimitTypeValue ) + "\t",
                    (Fields, Converter) => m_LimitTypeValue = Converter.GetLimitKind(Fields.GetNext())),
                new FieldSerializer<IList<LimitData>>((Data, Converter) => Converter.FuelLimitsToString(Data.FuelLimits),
                    (Fields, Converter) => m_FuelLimits = Converter.ParseFuelLimits(Fields)),
                new FieldSerializer<MeasureData<ISum>>((Data, Converter) => Converter.MeasureDataToString(Data.Fund) + "\t",
                    (Fields, Converter) => m_Fund = Converter.ParseMeasureData(Fields.GetNextOrEmpty())),
                new FieldSerializer<MeasureData<ISum>>((Data, Converter) => Converter.MeasureDataToString(Data.Overdraft) + "\t",
                    (Fields, Converter) => m_Overdraft = Converter.ParseMeasureData(Fields.GetNextOrEmpty())),
                new FieldSerializer<bool?>((Data, Converter) => Converter.IsCardDeniedToString(Data.IsCardDenied) + "\n",
                    (Fields, Converter) => m_IsCardDenied = Converter.GetBool(Fields.GetNextOrEmpty())),
            };
    }

    /// <summary>
    /// Immutable set of one card line's values, produced by ParseFields and consumed by
    /// ConvertToString.
    /// </summary>
    internal struct DocCardData
    {
        public DocCardData(string LocalCardNum, string AdditionalInfo, string PinCode, Id<CLocalCardsGroup> CardsGroupId,
            TFuelLimitKind? LimitTypeValue, IList<LimitData> FuelLimits, MeasureData<ISum> Fund,
            MeasureData<ISum> Overdraft, bool? IsCardDenied)
            : this()
        {
            this.LocalCardNum = LocalCardNum;
            this.AdditionalInfo = AdditionalInfo;
            this.PinCode = PinCode;
            this.CardsGroupId = CardsGroupId;
            this.LimitTypeValue = LimitTypeValue;
            this.FuelLimits = FuelLimits;
            this.Fund = Fund;
            this.Overdraft = Overdraft;
            this.IsCardDenied = IsCardDenied;
        }

        public string LocalCardNum { get; private set; }
        public string AdditionalInfo { get; private set; }
        public string PinCode { get; private set; }
        public Id<CLocalCardsGroup> CardsGroupId { get; private set; }
        public TFuelLimitKind? LimitTypeValue { get; private set; }
        public IList<LimitData> FuelLimits { get; private set; }
        public MeasureData<ISum> Fund { get; private set; }
        public MeasureData<ISum> Overdraft { get; private set; }
        public bool? IsCardDenied { get; private set; }
    }


    /// <summary>
    /// Pairs a writer and a reader for one column. Deserialize discards the reader's return value,
    /// so a reader has effect only through what it stores, such as the static fields of
    /// CardsDataParserHelper.
    /// </summary>
    internal class FieldSerializer<T> : IFieldSerializer
    {
        private readonly Func<Fields, CardsDataConverter, T> m_Deserializer;
        private readonly Func<DocCardData, CardsDataConverter, string> m_Serializer;

        public FieldSerializer(Func<DocCardData, CardsDataConverter, string> Serializer,
            Func<Fields, CardsDataConverter, T> Deserializer)
        {
            m_Deserializer = Deserializer;
            m_Serializer = Serializer;
        }

        public void Deserialize(Fields Fields, CardsDataConverter CardsDataConverter)
        {
            m_Deserializer(Fields, CardsDataConverter);
        }

        public string Serialize(DocCardData DocCardData, CardsDataConverter CardsDataConverter)
        {
            return m_Serializer(DocCardData, CardsDataConverter);
        }
    }
}
