/*
 * Values exchanged by the local cards document manager. LimitData pairs a fuel kind with a volume
 * limit. CardData holds one parsed card record with its line number, card number, group, limits,
 * fund, overdraft, denial flag and parsing errors, and DocLimitData describes a document volume
 * limit with an unlimited flag. LimitData and CardData have private setters, so outside code
 * cannot change them after construction.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using System.Diagnostics.Contracts;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using System.Runtime.InteropServices;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager
{
    public struct LimitData
    {
        Id<CFuelKind> m_FuelKindId;
        MeasureData<IVolume> m_Limit;

        public LimitData(Id<CFuelKind> FuelKindId, MeasureData<IVolume> Limit)
        {
            m_FuelKindId = FuelKindId;
            m_Limit = Limit;
        }

        public Id<CFuelKind> FuelKindId
        {
            get { return m_FuelKindId; }
            private set { m_FuelKindId = value; }
        }

        public MeasureData<IVolume> Limit
        {
            get { return m_Limit; }
            private set { m_Limit = value; }
        }
    }

    public struct CardData
    {
        /// <summary>
        /// True only when built through the constructor; default(CardData) and new CardData() leave
        /// it false with every other field empty, so IsValid tells a filled record from an empty
        /// slot.
        /// </summary>
        bool m_IsValid;

        /// <summary>
        /// Line number the caller supplied, stored alongside the parsing errors of the same record.
        /// </summary>
        int m_LineNumber;
        string m_LocalCardNum;
        string m_AdditionalInfo;
        string m_PinCode;

        // Групповая смарт карта, которой принадлежит карта
        Id<CLocalCardsGroup> m_CardsGroupId;

        // Значение ограничения, при котором пополнение (CCardDoc) обнуляется
        TFuelLimitKind? m_LimitTypeValue;

        // Перечень ограничений (топлива)
        IList<LimitData> m_FuelLimits;

        MeasureData<ISum> m_Fund;
        MeasureData<ISum> m_Overdraft;
        /// <summary>
        /// Nullable: null means no value was supplied, as distinct from false.
        /// </summary>
        bool? m_IsCardDenied;

        /// <summary>
        /// Errors recorded for this record; because the constructor always sets IsValid to true, a
        /// record can be valid in that sense and still carry errors.
        /// </summary>
        IList<CardParsingErrors> m_ParsingErrors;

        /// <summary>
        /// Lists are stored by reference, so changes the caller makes to FuelLimits or
        /// ParsingErrors later show through; LimitTypeValue and IsCardDenied may be null.
        /// </summary>
        public CardData(int LineNumber, string LocalCardNum, string AdditionalInfo, string PinCode, Id<CLocalCardsGroup> CardsGroupId, TFuelLimitKind? LimitTypeValue, IList<LimitData> FuelLimits, MeasureData<ISum> Fund, MeasureData<ISum> Overdraft, bool? IsCardDenied, IList<CardParsingErrors> ParsingErrors)
        {
            m_IsValid = true;
            m_LineNumber = LineNumber;
            m_LocalCardNum = LocalCardNum;
            m_AdditionalInfo = AdditionalInfo;
            m_PinCode = PinCode;
            m_CardsGroupId = CardsGroupId;
            m_LimitTypeValue = LimitTypeValue;
            m_FuelLimits = FuelLimits;
            m_Fund = Fund;
            m_Overdraft = Overdraft;
            m_IsCardDenied = IsCardDenied;
            m_ParsingErrors = ParsingErrors;
        }

        /// <summary>
        /// Private setters keep every value fixed, for code outside the struct, once it is
        /// constructed.
        /// </summary>
        public bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_IsValid; }
            [param: MarshalAs(UnmanagedType.U1)]
            private set { m_IsValid = value; }
        }

        public int LineNumber
        {
            get { return m_LineNumber; }
            private set { m_LineNumber = value; }
        }

        public string LocalCardNum
        {
            get { return m_LocalCardNum; }
            private set { m_LocalCardNum = value; }
        }

        public string AdditionalInfo
        {
            get { return m_AdditionalInfo; }
            private set { m_AdditionalInfo = value; }
        }

        public string PinCode
        {
            get { return m_PinCode; }
            private set { m_PinCode = value; }
        }

        public Id<CLocalCardsGroup> CardsGroupId
        {
            get { return m_CardsGroupId; }
            private set { m_CardsGroupId = value; }
        }

        public TFuelLimitKind? LimitTypeValue
        {
            get { return m_LimitTypeValue; }
            private set { m_LimitTypeValue = value; }
        }

        public IList<LimitData> FuelLimits
        {
            get { return m_FuelLimits; }
            private set { m_FuelLimits = value; }
        }

        public MeasureData<ISum> Fund
        {
            get { return m_Fund; }
            private set { m_Fund = value; }
        }

        public MeasureData<ISum> Overdraft
        {
            get { return m_Overdraft; }
            private set { m_Overdraft = value; }
        }

        public bool? IsCardDenied
        {
            get { return m_IsCardDenied; }
            private set { m_IsCardDenied = value; }
        }

        public IList<CardParsingErrors> ParsingErrors
        {
            get { return m_ParsingErrors; }
            private set { m_ParsingErrors = value; }
        }
    }

    public struct DocLimitData
    {
        MeasureData<IVolume> _Limit;
        /// <summary>
        /// Limit and IsUnlimit are stored independently; nothing here ties the limit value to the
        /// flag.
        /// </summary>
        bool _IsUnlimit;

        /// <summary>
        /// The flag parameter is marshalled as one byte, matching the property.
        /// </summary>
        public DocLimitData(MeasureData<IVolume> Limit, [MarshalAs(UnmanagedType.U1)] bool IsUnlimit)
        {
            this._Limit = Limit;
            this._IsUnlimit = IsUnlimit;
        }

        public MeasureData<IVolume> Limit
        {
            get { return _Limit; }
            set { _Limit = value; }
        }

        public bool IsUnlimit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsUnlimit; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsUnlimit = value; }
        }
    }
} // namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager
