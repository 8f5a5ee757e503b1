/*
 * Builds read-only sub-event objects from their data counterparts, for nested event parts such as
 * payments, fiscal register states, tank states, fuel prices and configuration changes. Each
 * constructor copies its values once and applies fixed conversions. Nullable numeric flags become
 * bool through a "not zero" test, and nullable identifiers become Id<T> with null mapped to 0.
 * Nullable doubles and strings are kept unchanged. Two constructors reject a null argument through
 * Catel's Argument.IsNotNull; the others dereference the argument directly.
 */
using System.Collections.Generic;

using Catel;
using Catel.Data;
using Catel.IO;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.Reflection;
using Catel.Windows;
using Catel.Runtime.Serialization;
using Catel.Runtime.Serialization.Xml;

using VelveTo.SalesManager.EventsJournal;

using CoreCs.BaseTypes;

using ObraLix.Json.Events;
using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    /// <summary>
    /// подсобытие, соответствующее внесению цены в кассовом чеке
    /// </summary>
    internal class CheckPaymentSubEventInfo : ICheckPaymentSubEventInfo
    {
        /// <summary>
        /// There is no argument check, so a null argument throws NullReferenceException at the
        /// first property access. Cash becomes true for any non-zero value: null or 0 gives false,
        /// while 1 or 2 gives true. Missing identifiers become Id 0.
        /// </summary>
        public CheckPaymentSubEventInfo(ICheckPaymentSubEventData CheckPaymentSubEventData)
        {
            Cash = CheckPaymentSubEventData.Cash.GetValueOrDefault(0) != 0;
            FiscalRegPayTypeId = new Id<CFrPayType>((uint)CheckPaymentSubEventData.FiscalRegPayTypeId.GetValueOrDefault(0));
            PayMode = new Id<CPayMode>((uint)CheckPaymentSubEventData.PayMode.GetValueOrDefault(0));
            PaySum = CheckPaymentSubEventData.PaySum;
        }

        #region ICheckPaymentSubEventInfo Members

        public bool Cash
        {
            get;
            private set;
        }

        public Id<CFrPayType> FiscalRegPayTypeId
        {
            get;
            private set;
        }

        public Id<CPayMode> PayMode
        {
            get;
            private set;
        }

        /// <summary>
        /// Left nullable, so a payment without a sum stays null rather than 0.
        /// </summary>
        public double? PaySum
        {
            get;
            private set;
        }

        #endregion
    }
    /// <summary>
    /// подсобытие, фискальный регистратор
    /// </summary>
    internal class FiscalRegStateSubEventInfo : IFiscalRegStateSubEventInfo
    {
        /// <summary>
        /// Argument.IsNotNull throws ArgumentNullException naming "FiscalRegState" when the
        /// argument is null, before any property is read.
        /// </summary>
        public FiscalRegStateSubEventInfo(IFiscalRegStateSubEventData FiscalRegState)
        {
            Argument.IsNotNull("FiscalRegState", FiscalRegState);

            FiscalRegId = new Id<CFiscalReg>((uint)FiscalRegState.FiscalRegId.GetValueOrDefault(0));
            FiscalRegPayTypeId = new Id<CFrPayType>((uint)FiscalRegState.FiscalRegPayTypeId.GetValueOrDefault(0));
            // Cash and Lock use the non-zero rule: null or 0 gives false, and any other value
            // gives true.
            Cash = FiscalRegState.Cash.GetValueOrDefault(0) != 0;
            Lock = FiscalRegState.Lock.GetValueOrDefault(0) != 0;
            // The six sums are copied as nullable values, so a missing total stays null.
            SumSal = FiscalRegState.SumSal;
            SumRet = FiscalRegState.SumRet;
            SumInc = FiscalRegState.SumInc;
            SumDec = FiscalRegState.SumDec;
            Total = FiscalRegState.Total;
            TotCash = FiscalRegState.TotCash;
            Serial = FiscalRegState.Serial;
        }

        #region IFiscalRegStateSubEventInfo Members

        public Id<CFiscalReg> FiscalRegId
        {
            get;
            private set;
        }

        public bool Cash
        {
            get;
            private set;
        }

        public Id<CFrPayType> FiscalRegPayTypeId
        {
            get;
            private set;
        }

        public bool Lock
        {
            get;
            private set;
        }

        public double? SumSal
        {
            get;
            private set;
        }

        public double? SumRet
        {
            get;
            private set;
        }

        public double? SumInc
        {
            get;
            private set;
        }

        public double? SumDec
        {
            get;
            private set;
        }

        public double? Total
        {
            get;
            private set;
        }

        public double? TotCash
        {
            get;
            private set;
        }

        public string Serial
        {
            get;
            private set;
        }

        #endregion
    }
    /// <summary>
    /// подсобытие, текущее состояние резервуара
    /// </summary>
    internal class CurrentTankStateSubEventInfo : ICurrentTankStateSubEventInfo
    {
        /// <summary>
        /// There is no null guard here, unlike the fiscal register and fuel price constructors, so
        /// a null argument throws NullReferenceException.
        /// </summary>
        public CurrentTankStateSubEventInfo(ICurrentTankStateSubEventData CurrentTankStateSubEventData)
        {
            TankId = new Id<CFuelTank>((uint)CurrentTankStateSubEventData.TankId.GetValueOrDefault(0));
            FuelId = new Id<CFuelKind>((uint)CurrentTankStateSubEventData.FuelId.GetValueOrDefault(0));
            // Lock is true only for a non-zero value; a missing value counts as unlocked.
            Lock = CurrentTankStateSubEventData.Lock.GetValueOrDefault(0) != 0;
            Volume = CurrentTankStateSubEventData.Volume;
            Level = CurrentTankStateSubEventData.Level;
            Density = CurrentTankStateSubEventData.Density;
            Temperature = CurrentTankStateSubEventData.Temperature;
            WaterVolume = CurrentTankStateSubEventData.WaterVolume;
            WaterLevel = CurrentTankStateSubEventData.WaterLevel;
        }

        #region ICurrentTankStateSubEventInfo Members

        public Id<CFuelTank> TankId
        {
            get;
            private set;
        }

        public Id<CFuelKind> FuelId
        {
            get;
            private set;
        }

        public bool Lock
        {
            get;
            private set;
        }

        public double? Volume
        {
            get;
            private set;
        }

        public double? Level
        {
            get;
            private set;
        }

        public double? Density
        {
            get;
            private set;
        }

        public double? Temperature
        {
            get;
            private set;
        }

        public double? WaterVolume
        {
            get;
            private set;
        }

        public double? WaterLevel
        {
            get;
            private set;
        }

        #endregion
    }
    /// <summary>
    /// подсобытие, цена наливного автомата
    /// </summary>
    internal class FuelPriceStateSubEventInfo : IFuelPriceStateSubEventInfo
    {
        #region Methods
        /// <summary>
        /// The argument is checked first, so a null argument raises ArgumentNullException rather
        /// than NullReferenceException.
        /// </summary>
        public FuelPriceStateSubEventInfo(IFuelPriceStateSubEventData FuelPriceState)
        {
            Argument.IsNotNull("FuelPriceState", FuelPriceState);

            FuelId = new Id<CFuelKind>((uint)FuelPriceState.FuelId.GetValueOrDefault(0));
            PayMode = new Id<CPayMode>((uint)FuelPriceState.PayMode.GetValueOrDefault(0));
            // Cash is true for any non-zero value; a null Bprice stays null.
            Cash = FuelPriceState.Cash.GetValueOrDefault(0) != 0;
            Bprice = FuelPriceState.Bprice;
        }
        #endregion

        #region IFuelPriceStateSubEventInfo Members
        public Id<CFuelKind> FuelId
        {
            get;
            private set;
        }

        public Id<CPayMode> PayMode
        {
            get;
            private set;
        }

        public bool Cash
        {
            get;
            private set;
        }

        public double? Bprice
        {
            get;
            private set;
        }
        #endregion
    }
    /// <summary>
    /// подсобытие, параметр в конфигурации объекта
    /// </summary>
    internal class CfgParamChangeSubEventInfo : ICfgParamChangeSubEventInfo
    {
        /// <summary>
        /// The three strings are copied as they are, null included, and the argument is not checked
        /// for null.
        /// </summary>
        public CfgParamChangeSubEventInfo(ICfgParamChangeSubEventData CfgParam)
        {
            ParamName = CfgParam.ParamName;
            NewValue = CfgParam.NewValue;
            OldValue = CfgParam.OldValue;
        }

        #region ICfgParamChangeSubEventInfo Members

        public string ParamName
        {
            get;
            private set;
        }

        public string NewValue
        {
            get;
            private set;
        }

        public string OldValue
        {
            get;
            private set;
        }

        #endregion
    }
}
