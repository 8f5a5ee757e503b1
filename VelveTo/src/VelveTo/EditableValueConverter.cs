/*
 * Bridges native unit values and managed measure editors for sums, quantities and volumes. Each
 * ToManaged helper asks a Module1 check whether the native value counts as absent, returning null
 * if so, and otherwise reads its first eight bytes as a double. Each Set pair either pushes the
 * type's Empty data or rebuilds the given data through MeasureData.Full with shared bounds and the
 * shared error list. All state is static and set once by the static constructor.
 */
namespace VelveTo
{
    using System.Collections.Generic;
    using CoreCli;


    class EditableValueConverter
    {
        #region Fields
        /// <summary>
        /// One list instance is handed to every full update, so anything UpdateValue records in it
        /// is visible to later calls too.
        /// </summary>
        private static List<Result> m_ErrorsList;
        /// <summary>
        /// These bounds go into every Full call; nothing in this class assigns them after the
        /// static constructor, so they stay null.
        /// </summary>
        private static double? m_Min;
        private static double? m_Max;
        #endregion

        #region Methods
        /// <summary>
        /// When IsValueUnset reports the value as unset, the result is null; otherwise the pointer
        /// is reinterpreted, reading the amount from offset zero of the native unit.
        /// </summary>
        private static unsafe double? MoneyToManaged(Selsavio.GkTypes.CMoneyUnit* CppValue)
        {
            if (global::Module1.IsValueUnset((Selsavio.GkTypes.AmbValue*)CppValue))
            {
                return default;
            }
            return *(double*)CppValue;
        }

        private static void SetEmptySum(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> ManagedValue)
        {
            var emptyData = CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>.Empty;
            // Empty data is sent with all three flags false and a null error list, unlike the full
            // path.
            ManagedValue.UpdateValue(emptyData, false, false, false, null);
        }

        private static void SetSum(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> ManagedValue, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> ManagedData)
        {
            // Takes value, both measures and precision from the input, and the bounds from the
            // shared fields.
            var fullData = CoreCs.Units.common.v2.MeasureData.Full<CoreCs.Units.common.v2.concrete.ISum>(ManagedData.Value, ManagedData.Measure, ManagedData.SecondMeasure, ManagedData.DefaultDecimalPrecision, m_Min, m_Max);
            ManagedValue.UpdateValue(fullData, true, true, false, m_ErrorsList);
        }
        #endregion

        static EditableValueConverter()
        {
            m_Min = default;
            m_Max = default;
            m_ErrorsList = new List<Result>();
        }

        public EditableValueConverter()
        {
        }

        private static unsafe double? GoodsAmountToManaged(Selsavio.GkTypes.CGoodsAmountUnit* CppValue)
        {
            // A true result from IsNonSpecialAmountUnit yields null; a false one falls through to
            // the raw double read.
            if (global::Module1.IsNonSpecialAmountUnit(CppValue))
            {
                return default;
            }
            return *(double*)CppValue;
        }

        private static void SetEmptyQuantity(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>> ManagedValue)
        {
            var emptyData = CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>.Empty;
            ManagedValue.UpdateValue(emptyData, false, false, false, null);
        }

        private static void SetQuantity(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>> ManagedValue, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity> ManagedData)
        {
            var fullData = CoreCs.Units.common.v2.MeasureData.Full<CoreCs.Units.common.v2.concrete.IQuantity>(ManagedData.Value, ManagedData.Measure, ManagedData.SecondMeasure, ManagedData.DefaultDecimalPrecision, m_Min, m_Max);
            ManagedValue.UpdateValue(fullData, true, true, false, m_ErrorsList);
        }

        private static unsafe double? SalableToManaged(Selsavio.GkTypes.CSalableUnit* CppValue)
        {
            // Same pattern as MoneyToManaged, with the pointer cast to AmountQualifier for the
            // IsNotDefined check.
            if (global::Module1.IsNotDefined((Selsavio.GkTypes.AmountQualifier*)CppValue))
            {
                return default;
            }
            return *(double*)CppValue;
        }

        private static void SetEmptyVolume(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> ManagedValue)
        {
            var emptyData = CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>.Empty;
            ManagedValue.UpdateValue(emptyData, false, false, false, null);
        }

        private static void SetVolume(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> ManagedValue, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume> ManagedData)
        {
            var fullData = CoreCs.Units.common.v2.MeasureData.Full<CoreCs.Units.common.v2.concrete.IVolume>(ManagedData.Value, ManagedData.Measure, ManagedData.SecondMeasure, ManagedData.DefaultDecimalPrecision, m_Min, m_Max);
            ManagedValue.UpdateValue(fullData, true, true, false, m_ErrorsList);
        }
    }
}
