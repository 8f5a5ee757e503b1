/*
 * Mirrors one fuel kind from an IGkFuelKindManager into a Catel model whose properties can notify
 * on change. The constructor looks the fuel kind up by Id and copies it in, and later update
 * notifications look it up again and recopy it. Each field is first read into its own
 * ValidatableValue holder, and the holder's Value is then copied into the matching registered
 * property. The holders are also exposed directly through the *Obj properties. Equality depends
 * only on Id.
 */
using System;
using System.Windows.Media;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class FuelKind : UpdatableModel<CFuelKind, IGkFuelKindManager>, IFuelKind
    {
        #region Fields
        /// <summary>
        /// Registered Catel properties with no default-value factory. The private setters below
        /// store values here rather than in backing fields.
        /// </summary>
        public static readonly Catel.Data.PropertyData ShortNameProperty = RegisterProperty("ShortName", typeof(string), (Func<object>)null);
        public static readonly Catel.Data.PropertyData FullNameProperty = RegisterProperty("FullName", typeof(string), (Func<object>)null);
        public static readonly Catel.Data.PropertyData ChequeNameProperty = RegisterProperty("ChequeName", typeof(string), (Func<object>)null);
        public static readonly Catel.Data.PropertyData ColorProperty = RegisterProperty("Color", typeof(Color), (Func<object>)null);
            
        private readonly ILog m_Log;

        /// <summary>
        /// Holders that the gk fuel kind's Get* calls fill. They are readonly, so the Num and *Obj
        /// properties always return the same instance.
        /// </summary>
        private readonly ValidatableValue<Num<CFuelKind>> m_Num = new ValidatableValue<Num<CFuelKind>>();
        private readonly ValidatableValue<string> m_ShortName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_FullName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_ChequeName = new ValidatableValue<string>();
        private readonly ValidatableValue<Color> m_Color = new ValidatableValue<Color>();
        #endregion



        public FuelKind(Id<CFuelKind> Id, IGkFuelKindManager GkFuelKindManager, ILog Log):base(Id, GkFuelKindManager)
        {
            Catel.Argument.IsNotNull("GkFuelKindManager", GkFuelKindManager);
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
            // The lookup can return null, in which case UpdateAllData logs a warning and the
            // properties keep their defaults.
            IGkFuelKind gkFuelKind = GkFuelKindManager.GetFuelKind(Id);

            this.UpdateAllData(gkFuelKind);
        }

        #region Implementation of INumable<CFuelKind>

        /// <summary>
        /// Num has no registered Catel property; it lives only in its holder, which UpdateAllData
        /// refreshes.
        /// </summary>
        public IValue<Num<CFuelKind>> Num
        {
            get { return this.m_Num; }
        }
        #endregion


        #region Overrides of UpdatableModel<CFuelKind,IGkFuelKindManager>

        /// <summary>
        /// Two FuelKinds are equal when their Ids are equal, even if their names or colors differ.
        /// </summary>
        protected bool Equals(FuelKind other)
        {
            return Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so an instance of a derived type never equals a
            // plain FuelKind.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((FuelKind) obj);
        }

        public override int GetHashCode()
        {
            // Combines the base hash with the hash of the Id's underlying value.
            return base.GetHashCode() ^ Id.GetValue().GetHashCode();
        }

        private void Init()
        {
            
        }

        protected override void UpdateImpl(IGkFuelKindManager GkFuelKindManager)
        {
            
        }

        protected override void UpdateImpl(IGkFuelKindManager GkFuelKindManager, VelveTo.ItemsListChangedData UpdateData)
        {
            // The trace check comes first so the update kind is only formatted when tracing is on.
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

            // The fuel kind is fetched again on every notification, so one no longer known to the
            // manager logs a warning and leaves every value unchanged.
            IGkFuelKind gkFuelKind = GkFuelKindManager.GetFuelKind(Id);
            if (gkFuelKind == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing FuelKind {0}", Id);
                return;
            }

            // Only update kind 3111 reloads the data; any other kind is logged and ignored.
            switch (UpdateData.DeviceListKind)
            {
                case 3111:
                    UpdateAllData(gkFuelKind);
                    break;

                default:
                    Logs.Warning(m_Log, "Unhandled FuelKind update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }


        /// <summary>
        /// Each getter fills its holder, then the holder's Value is copied into the Catel property.
        /// Num is stored only in its holder. A null argument logs a warning and changes nothing.
        /// </summary>
        private void UpdateAllData(IGkFuelKind FuelKind)
        {
            if (FuelKind == null)
            {
                Logs.Warning(m_Log,"UpdateAllData() - GkFuelKind is null");
                return;
            }

            FuelKind.GetShortName(m_ShortName);
            ShortName = m_ShortName.Value;
            FuelKind.GetColor(m_Color);
            Color = m_Color.Value;
            FuelKind.GetFullName(m_FullName);
            FullName = m_FullName.Value;
            FuelKind.GetChequeName(m_ChequeName);
            ChequeName = m_ChequeName.Value;
            FuelKind.GetNum(this.m_Num);
        }

        #endregion

        #region Implementation of IFuelKind



        public string ShortName
        {
            get { return GetValue<string>(ShortNameProperty); }
            private set { SetValue(ShortNameProperty, value); }
        }

        public string FullName
        {
            get { return GetValue<string>(FullNameProperty); }
            private set { SetValue(FullNameProperty, value); }
        }

        public string ChequeName
        {
            get { return GetValue<string>(ChequeNameProperty); }
            private set { SetValue(ChequeNameProperty, value); }
        }

        public Color Color
        {
            get { return GetValue<Color>(ColorProperty); }
            private set { SetValue(ColorProperty, value); }
        }

        public IValue<string> ShortNameObj
        {
            get { return m_ShortName; }
        }

        public IValue<string> FullNameObj
        {
            get { return m_FullName; }
        }

        public IValue<string> ChequeNameObj
        {
            get { return m_ChequeName; }
        }

        public IValue<Color> ColorObj
        {
            get { return m_Color; }
        }

        #endregion
    }
}
