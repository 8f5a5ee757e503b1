/*
 * Converts the native measured values (money sums, prices, volumes, masses, bonuses, gauge readings)
 * into CoreCs MeasureData. A native value holds its number (double) at offset 0 and its measure word
 * "mi" at offset 8 (012 Native/Selsavio.GkTypes.Values.cs): bit 0 filled, bits 1-4 the default
 * precision + 8, bits 5-17 the primary measure kind, bits 18-30 the secondary kind (the "per" unit of
 * prices and densities). A value is null unless it is filled and has a primary kind.
 * The native measure kinds, as the native initialisers and checks of the parts set and test them:
 *   101 plain number (CJustValue), 103 level (CLevel), 104 temperature (CTemperature);
 *   salable kinds 201..298: 202 litre, 203 pieces, 205 kilogram, 206 bonus, 207 weight amount, 208 cubic metre;
 *   money kinds 301..498: 301 the station currency, 300 + TGkMoneyUnitKinds a given currency.
 * Other kinds have no managed measure and give Measures.Undefined.
 */
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Selsavio.GkTypes;
using VelveTo.Configurator;

namespace VelveTo
{
    internal class CMoneyConverter
    {
        private const int KindMask = 0x3FFE0;
        private const int MoneyKindBase = 300;
        private const int MoneyKindLast = 498;

        #region Measure word
        private static bool IsNull(int Type)
        {
            return (Type & 1) == 0 || (Type & KindMask) == 0;
        }

        private static int PrimaryKind(int Type)
        {
            return Type << 14 >> 19;
        }

        private static int SecondaryKind(int Type)
        {
            return Type << 1 >> 19;
        }

        private static int? Precision(int Type)
        {
            int code = (Type >> 1) & 0xF;
            return (code != 0) ? code - 8 : (int?)null;
        }

        private static unsafe double? Value(double* Val, int Type)
        {
            return IsNull(Type) ? (double?)null : *Val;
        }

        private static unsafe MeasureData<T> ToMeasure<T>(double* Val, int Type)
        {
            return MeasureData.ForMeasurable<T>(Value(Val, Type), ConvertKind(PrimaryKind(Type)), Precision(Type));
        }
        #endregion

        #region Measures
        public static Measures ConvertKind(BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Kind)
        {
            return ConvertKind((int)Kind);
        }

        private static Measures ConvertKind(int Kind)
        {
            switch (Kind)
            {
                case 101: return Measures.Dimensionless;
                case 103: return Measures.Meter;
                case 104: return Measures.CelsiusDegree;
                case 202: return Measures.VolumeLiter;
                case 203: return Measures.AmountUnit;
                case 205: return Measures.Kilogram;
                case 206: return Measures.Bonus;
                case 207: return Measures.WeightAmount;
                case 208: return Measures.VolumeCubicMeter;
            }
            // 301, the station currency, stays undefined: UndefinedMeasurableHelper gives it the currency.
            if (Kind > MoneyKindBase + 1 && Kind <= MoneyKindLast)
            {
                return FromNativeMoneyCfg((TGkMoneyUnitKinds)(Kind - MoneyKindBase));
            }
            return Measures.Undefined;
        }

        // TGkMoneyUnitKinds has the values of TCurrencies (CUiChiefCli casts one to the other).
        public static Measures FromNativeMoneyCfg(TGkMoneyUnitKinds Kind)
        {
            switch ((TCurrencies)Kind)
            {
                case TCurrencies.GK_MONEY_CFG_RUS_RUB: return Measures.RusRub;
                case TCurrencies.GK_MONEY_CFG_BEL_RUB: return Measures.BelRub;
                case TCurrencies.GK_MONEY_CFG_KAZ_TENGE: return Measures.KazTenge;
                case TCurrencies.GK_MONEY_CFG_MONG_TUGHRIK: return Measures.MongTughrik;
                case TCurrencies.GK_MONEY_CFG_TADJ_SOMONI: return Measures.TadjSomoni;
                case TCurrencies.GK_MONEY_CFG_KIRGIZ_SOM: return Measures.KirgizSom;
                case TCurrencies.GK_MONEY_CFG_UZBEK_SUM_2: return Measures.UzbekSum2;
                case TCurrencies.GK_MONEY_CFG_UZBEK_SUM_0: return Measures.UzbekSum0;
                case TCurrencies.GK_MONEY_CFG_GRUZIN_LARI: return Measures.GruzinLari;
                case TCurrencies.GK_MONEY_CFG_NAIRA_2: return Measures.Naira2;
                case TCurrencies.GK_MONEY_CFG_NAIRA_0: return Measures.Naira0;
                case TCurrencies.GK_MONEY_CFG_PHP: return Measures.PhilippinePeso;
                case TCurrencies.GK_MONEY_CFG_PKR: return Measures.PakistaniRupee;
                case TCurrencies.GK_MONEY_CFG_GNS: return Measures.GhanaianCedi;
                case TCurrencies.GK_MONEY_CFG_TZS: return Measures.TanzanianShilling;
                case TCurrencies.GK_MONEY_CFG_XOF: return Measures.WestAfricanFranc;
                case TCurrencies.GK_MONEY_CFG_USD: return Measures.Usd;
                case TCurrencies.GK_MONEY_CFG_EURO: return Measures.Euro;
                case TCurrencies.GK_MONEY_CFG_GBP: return Measures.Gbp;
                case TCurrencies.GK_MONEY_CFG_JPY: return Measures.Jpy;
                default: return Measures.Undefined;
            }
        }
        #endregion

        #region Numbers and precisions
        public static unsafe double? ToNullableValue(CJustValue* Val) { return Value((double*)Val, Val->mi.mType); }
        public static unsafe double? ToNullableValue(CMassa* Val) { return Value((double*)Val, Val->mi.mType); }
        public static unsafe double? ToNullableValue(CAmount* Val) { return Value((double*)Val, Val->mi.mType); }
        public static unsafe double? ToNullableValue(CBonus* Val) { return Value((double*)Val, Val->mi.mType); }
        public static unsafe double? ToNullableValue(CVolumeLitre* Val) { return Value((double*)Val, Val->mi.mType); }

        public static unsafe int? GetPrecision(CMassa* Val) { return Precision(Val->mi.mType); }
        public static unsafe int? GetPrecision(CAmount* Val) { return Precision(Val->mi.mType); }
        public static unsafe int? GetPrecision(CBonus* Val) { return Precision(Val->mi.mType); }
        public static unsafe int? GetPrecision(CVolumeLitre* Val) { return Precision(Val->mi.mType); }
        #endregion

        #region Measures data
        public static unsafe MeasureData<ISum> ToManagedData(CMoneyUnit* Val) { return ToMeasure<ISum>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<IQuantity> ToManagedData(CGoodsAmountUnit* Val) { return ToMeasure<IQuantity>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<IVolume> ToManagedData(CFuelVolumeUnit* Val) { return ToMeasure<IVolume>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<IVolume> ToManagedData(CSalableUnit* Val) { return ToMeasure<IVolume>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<ICounter> ToManagedData(CCounter* Val) { return ToMeasure<ICounter>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<IPressure> ToManagedData(CPressure* Val) { return ToMeasure<IPressure>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<ILevel> ToManagedData(CLevel* Val) { return ToMeasure<ILevel>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<ITemperature> ToManagedData(CTemperature* Val) { return ToMeasure<ITemperature>((double*)Val, Val->mi.mType); }

        // A price is money (primary kind) per salable unit (secondary kind).
        public static unsafe MeasureData<IPrice> ToManagedData(CPriceUnit* Val)
        {
            int type = Val->mi.mType;
            return MeasureData.ForDoubleMeasurable<IPrice>(Value((double*)Val, type), ConvertKind(PrimaryKind(type)), ConvertKind(SecondaryKind(type)), Precision(type));
        }

        // A density is mass (primary kind) per volume (secondary kind): kilogram per litre or per cubic metre.
        public static unsafe MeasureData<IDensityUnit> ToManagedData(CDensityUnit* Val)
        {
            int type = Val->mi.mType;
            return MeasureData.ForMeasurable<IDensityUnit>(Value((double*)Val, type), ConvertKind(SecondaryKind(type)).DensUnitByVolumeUnit(), Precision(type));
        }
        #endregion

        #region Names the callers use
        public static unsafe MeasureData<ISum> aqxy(CMoneyUnit* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<IPrice> aqyh(CPriceUnit* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<IQuantity> aqyp(CGoodsAmountUnit* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<IVolume> aqyu(CFuelVolumeUnit* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<IQuantity> aqye(CSalableUnit* Val) { return ToMeasure<IQuantity>((double*)Val, Val->mi.mType); }
        public static unsafe MeasureData<IVolume> aqyf(CSalableUnit* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<ICounter> aqya(CCounter* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<IPressure> aqzc(CPressure* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<ILevel> aqyc(CLevel* Val) { return ToManagedData(Val); }
        public static unsafe MeasureData<ITemperature> aqyb(CTemperature* Val) { return ToManagedData(Val); }
        public static unsafe double? aqww(CBonus* Val) { return ToNullableValue(Val); }
        public static unsafe int? aqxq(CBonus* Val) { return GetPrecision(Val); }
        public static unsafe double? aqxb(CVolumeLitre* Val) { return ToNullableValue(Val); }
        public static unsafe int? aqxv(CVolumeLitre* Val) { return GetPrecision(Val); }
        public static unsafe double? aqwu(CJustValue* Val) { return ToNullableValue(Val); }
        public static unsafe double? aqxd(CMassa* Val) { return ToNullableValue(Val); }
        public static unsafe int? aqxx(CMassa* Val) { return GetPrecision(Val); }
        #endregion
    }
}
