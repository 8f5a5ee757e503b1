/*
 * Copies values from native unit structs into managed IUpdatableValue holders, or resets those
 * holders to empty. Each Update method takes a pointer to one native struct and a typed holder,
 * and builds a MeasureData of the matching measure interface. Most build it through a single
 * CMoneyConverter call; the bonus, litre and mass methods instead call MeasureData.ForMeasurable
 * with a value, a kind decoded from the struct's mi.mType bits and a second converter result.
 * Every Update and Clear method then calls UpdateValue with the flag set to true. The class has no
 * fields and every member is static, so calls need no order.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using LibCoreCli;

namespace VelveTo
{
    /// <summary>
    /// The two method families share one contract: with a null holder, Update returns
    /// Result.NotImplemented without reading the pointer, while Clear simply returns.
    /// </summary>
    internal class UpdatableValueHelper
    {
        // sum
        public static unsafe Result Update(CMoneyUnit* CppSalableValue, IUpdatableValue<MeasureData<ISum>> ManagedValue)
        {
            // Only the managed holder is checked. The native pointer is passed on unchecked, so
            // callers must supply a valid CMoneyUnit. A missing holder is reported as
            // NotImplemented rather than as an error.
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<ISum> ManagedData = CMoneyConverter.aqxy(CppSalableValue);

            // discard events (otherwise double notification)
            ManagedValue.UpdateValue(ManagedData, true);

            // Ok is returned once UpdateValue has run. There is no try/catch, so an exception from
            // the converter or from UpdateValue reaches the caller instead of becoming a Result.
            return Result.Ok;
        }
        // compareable sum
        public static unsafe Result UpdateFromPriceUnit(CPriceUnit* CppSalableValue, IUpdatableValue<MeasureData<IPrice>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IPrice> ManagedData = CMoneyConverter.aqyh(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        // Goods volume
        public static unsafe Result UpdateFromGoodsAmount(CGoodsAmountUnit* CppSalableValue, IUpdatableValue<MeasureData<IQuantity>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IQuantity> ManagedData = CMoneyConverter.aqyp(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        /// <summary>
        /// Clear methods return void, so a null holder is ignored silently instead of being
        /// reported. This one resets holders filled by either Update or UpdateFromBonusSum, since
        /// both write MeasureData&lt;ISum&gt;.
        /// </summary>
        public static void ClearSum(IUpdatableValue<MeasureData<ISum>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<ISum> ManagedData = MeasureData<ISum>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        public static unsafe Result UpdateFromBonusSum(CBonus* CppSalableValue, IUpdatableValue<MeasureData<ISum>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }
            // The value is nullable and goes to ForMeasurable unchanged; this method does no null
            // handling of its own.
            double? value = CMoneyConverter.aqww(CppSalableValue);
            // The shifts extract a bit field from mType: with a 32-bit field, << 14 drops the top
            // 14 bits and >> 19 then drops the low 19, leaving the original bits 5 to 17. For
            // example, mType 0x20 becomes 0x80000 and then 1. That code is cast to TMeasureKind
            // and mapped by ConvertKind. The third argument comes from a separate converter call
            // on the same struct. The pointer is dereferenced directly here, so it must be valid.
            MeasureData<ISum> ManagedData = MeasureData.ForMeasurable<ISum>(value, CMoneyConverter.ConvertKind(((CGkTypesMesureKindsDefForQuantity.TMeasureKind)((CppSalableValue->mi.mType << 14) >> 19))), CMoneyConverter.aqxq(CppSalableValue));
            ManagedValue.UpdateValue(ManagedData, true);
            return Result.Ok;
        }

        public static unsafe Result UpdateFromPriceBonus(CPriceBonus* CppSalableValue, IUpdatableValue<MeasureData<IPrice>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }
            // The cast reinterprets the CPriceBonus memory as a CPriceUnit, so aqyh reads the
            // bonus through the CPriceUnit layout. The leading fields of the two native structs
            // must therefore line up.
            MeasureData<IPrice> ManagedData = CMoneyConverter.aqyh((CPriceUnit*)CppSalableValue);
            ManagedValue.UpdateValue(ManagedData, true);
            return Result.Ok;
        }

        /// <summary>
        /// Resets holders filled by either UpdateFromPriceUnit or UpdateFromPriceBonus, since both
        /// write MeasureData&lt;IPrice&gt;.
        /// </summary>
        public static void ClearPrice(IUpdatableValue<MeasureData<IPrice>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<IPrice> ManagedData = MeasureData<IPrice>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        // Fuel volume
        public static unsafe Result UpdateFromFuelVolume(CFuelVolumeUnit* CppSalableValue, IUpdatableValue<MeasureData<IVolume>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IVolume> ManagedData = CMoneyConverter.aqyu(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        // Volume or Mass (bonus)
        public static unsafe Result UpdateFromBonusMeasure(CBonus* CppSalableValue, IUpdatableValue<MeasureData<IBonus>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }
            double? value = CMoneyConverter.aqww(CppSalableValue);
            // This uses the same decoding, from the same CBonus struct, as UpdateFromBonusSum;
            // only the target interface differs. One native bonus can therefore feed either a sum
            // holder or a bonus holder.
            MeasureData<IBonus> ManagedData = MeasureData.ForMeasurable<IBonus>(value, CMoneyConverter.ConvertKind(((CGkTypesMesureKindsDefForQuantity.TMeasureKind)((CppSalableValue->mi.mType << 14) >> 19))), CMoneyConverter.aqxq(CppSalableValue));
            ManagedValue.UpdateValue(ManagedData, true);
            return Result.Ok;
        }
        // Volume (litre)
        public static unsafe Result UpdateFromVolumeLitre(CVolumeLitre* CppSalableValue, IUpdatableValue<MeasureData<IVolume>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }
            // CVolumeLitre has its own pair of converters: aqxb for the value and aqxv for the
            // third argument. The kind comes from the same shift expression on mi.mType as in the
            // bonus methods.
            double? value = CMoneyConverter.aqxb(CppSalableValue);
            MeasureData<IVolume> ManagedData = MeasureData.ForMeasurable<IVolume>(value, CMoneyConverter.ConvertKind(((CGkTypesMesureKindsDefForQuantity.TMeasureKind)((CppSalableValue->mi.mType << 14) >> 19))), CMoneyConverter.aqxv(CppSalableValue));
            ManagedValue.UpdateValue(ManagedData, true);
            return Result.Ok;
        }

        /// <summary>
        /// Resets holders filled by UpdateFromFuelVolume, UpdateFromVolumeLitre or
        /// UpdateFromSalableVolume, since all three write MeasureData&lt;IVolume&gt;.
        /// </summary>
        public static void ClearVolume(IUpdatableValue<MeasureData<IVolume>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<IVolume> ManagedData = MeasureData<IVolume>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        // goods
        public static unsafe Result UpdateFromSalableQuantity(CSalableUnit* CppSalableValue, IUpdatableValue<MeasureData<IQuantity>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IQuantity> ManagedData = CMoneyConverter.aqye(CppSalableValue);

            // CSalableUnit feeds two methods. This one reads it as a quantity through aqye, while
            // UpdateFromSalableVolume reads the same struct as a volume through aqyf. The caller's
            // holder type decides which one applies.
            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        // discount
        public static unsafe Result UpdateFromJustValue(CJustValue* CppSalableValue, IUpdatableValue<MeasureData<IDiscount>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }
            // A discount carries no kind bits. Only the value is read, and it is paired with
            // Measures.Dimensionless instead of a decoded kind and a third converter result.
            double? value = CMoneyConverter.aqwu(CppSalableValue);
            MeasureData<IDiscount> ManagedData = MeasureData.ForMeasurable<IDiscount>(value, Measures.Dimensionless);
            ManagedValue.UpdateValue(ManagedData, true);
            return Result.Ok;
        }
        /// <summary>
        /// Resets holders filled by UpdateFromGoodsAmount or UpdateFromSalableQuantity, since both
        /// write MeasureData&lt;IQuantity&gt;.
        /// </summary>
        public static void ClearQuantity(IUpdatableValue<MeasureData<IQuantity>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<IQuantity> ManagedData = MeasureData<IQuantity>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        /// <summary>
        /// Resets holders filled by UpdateFromJustValue; the empty value replaces the dimensionless
        /// one written there.
        /// </summary>
        public static void ClearDiscount(IUpdatableValue<MeasureData<IDiscount>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<IDiscount> ManagedData = MeasureData<IDiscount>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        // Fuel volume
        public static unsafe Result UpdateFromSalableVolume(CSalableUnit* CppSalableValue, IUpdatableValue<MeasureData<IVolume>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IVolume> ManagedData = CMoneyConverter.aqyf(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        /// <summary>
        /// Resets holders filled by UpdateFromBonusMeasure. Bonus sums live in ISum holders and are
        /// reset by ClearSum instead.
        /// </summary>
        public static void ClearBonus(IUpdatableValue<MeasureData<IBonus>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<IBonus> ManagedData = MeasureData<IBonus>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }

        public static unsafe Result UpdateFromCounter(CCounter* CppSalableValue, IUpdatableValue<MeasureData<ICounter>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<ICounter> ManagedData = CMoneyConverter.aqya(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        public static void ClearCounter(IUpdatableValue<MeasureData<ICounter>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<ICounter> ManagedData = MeasureData<ICounter>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        public static unsafe Result UpdateFromPressure(CPressure* CppSalableValue, IUpdatableValue<MeasureData<IPressure>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IPressure> ManagedData = CMoneyConverter.aqzc(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        public static unsafe Result UpdateFromLevel(CLevel* CppSalableValue, IUpdatableValue<MeasureData<ILevel>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<ILevel> ManagedData = CMoneyConverter.aqyc(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }
        public static void ClearLevel(IUpdatableValue<MeasureData<ILevel>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<ILevel> ManagedData = MeasureData<ILevel>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        /// <summary>
        /// Density uses CMoneyConverter.ToManagedData rather than one of the short-named
        /// converters. The holder and result type is IDensityUnit.
        /// </summary>
        public static unsafe Result UpdateFromDensity(CDensityUnit* CppSalableValue, IUpdatableValue<MeasureData<IDensityUnit>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<IDensityUnit> ManagedData = CMoneyConverter.ToManagedData(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }

        /// <summary>
        /// Resets holders filled by UpdateFromDensity to the empty MeasureData&lt;IDensityUnit&gt;.
        /// </summary>
        public static void ClearDensity(IUpdatableValue<MeasureData<IDensityUnit>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<IDensityUnit> ManagedData = MeasureData<IDensityUnit>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        public static unsafe Result UpdateFromTemperature(CTemperature* CppSalableValue, IUpdatableValue<MeasureData<ITemperature>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }

            // convert back to managed type
            MeasureData<ITemperature> ManagedData = CMoneyConverter.aqyb(CppSalableValue);

            ManagedValue.UpdateValue(ManagedData, true);

            return Result.Ok;
        }

        public static void ClearTemperature(IUpdatableValue<MeasureData<ITemperature>> ManagedValue)
        {
            if (ManagedValue != null)
            {
                MeasureData<ITemperature> ManagedData = MeasureData<ITemperature>.Empty;
                // discard events (otherwise double notification)
                ManagedValue.UpdateValue(ManagedData, true);
            }
        }
        public static unsafe Result UpdateFromMass(CMassa* CppSalableValue, IUpdatableValue<MeasureData<IMass>> ManagedValue)
        {
            if (ManagedValue == null)
            {
                return Result.NotImplemented;
            }
            // Mass follows the decoded-kind path like the bonus and litre methods, with aqxd for
            // the value and aqxx for the third argument.
            double? value = CMoneyConverter.aqxd(CppSalableValue);
            // Bits 5 to 17 of mType are cast to TMeasureKind whatever they contain. Values outside
            // the defined kinds are passed on, and their outcome depends on ConvertKind.
            MeasureData<IMass> ManagedData = MeasureData.ForMeasurable<IMass>(value, CMoneyConverter.ConvertKind(((CGkTypesMesureKindsDefForQuantity.TMeasureKind)((CppSalableValue->mi.mType << 14) >> 19))), CMoneyConverter.aqxx(CppSalableValue));
            ManagedValue.UpdateValue(ManagedData, true);
            return Result.Ok;
        }
    }
}
