/*
 * Edits one level meter in the configuration as a set of validatable values. UpdateDeviceData
 * pulls every field from the fetched GK level meter item into these values. The Set methods send
 * single changes back through the level meter configurator and return its result code. The
 * protocol is read first because it decides which protocol-specific params object sits in Params.
 * That object is replaced only when the protocol value changes. Between changes it is reused and
 * refreshed on each update.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.LevelMeter.factories;
using ObraLix.Models.Configuration.LevelMeter.Params;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.LevelMeter.impl {
    internal class LevelMeter : CheckableConfiguratorModel<CLevelMeter, IGkConfigurator<CLevelMeter>>, ILevelMeter {
        /// <summary>
        /// Returned by the setters that take nullable arguments when they receive null. In that
        /// case nothing is sent to the configurator.
        /// </summary>
        private static readonly CoreCli.Result InvalidValueResult = (CoreCli.Result)unchecked((CoreCli.ResCode)(-469630900));
        /// <summary>
        /// Holds the protocol-specific params object. It is null while the meter has no protocol
        /// value, and it is replaced by UpdateParamsObject.
        /// </summary>
        private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();
        private readonly ValidatableValue<Id<CFuelTank>> m_TankId = new ValidatableValue<Id<CFuelTank>>();
        private readonly ValidatableValue<uint?> m_Address = new ValidatableValue<uint?>();
        private readonly ValidatableValue<bool?> m_IsLocked = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_UseVolume = new ValidatableValue<bool?>();
        private readonly ValidatableValue<Id<CLevelMeterChannel>> m_LevelMeterChannelId = new ValidatableValue<Id<CLevelMeterChannel>>();
        private readonly ValidatableValue<Num<CLevelMeter>> m_Num = new ValidatableValue<Num<CLevelMeter>>();
        private readonly ValidatableValue<TLevelMeterProtocols?> m_LevelMeterProtocol = new ValidatableValue<TLevelMeterProtocols?>();
        /// <summary>
        /// Candidate channel ids and fuel tank ids for this meter. UpdateDeviceData refreshes them
        /// from the GK item on every update.
        /// </summary>
        private readonly Catel.Collections.FastObservableCollection<Id<CLevelMeterChannel>> m_AppropriateLmChannelIds = new Catel.Collections.FastObservableCollection<Id<CLevelMeterChannel>>();
        private readonly Catel.Collections.FastObservableCollection<Id<CFuelTank>> m_AppropriateFuelTankIds = new Catel.Collections.FastObservableCollection<Id<CFuelTank>>();
        private readonly IGkLevelMeterConfigurator m_GkLevelMeterConfigurator;
        private readonly IParamsFactory m_ParamsFactory;

        public LevelMeter(Id<CLevelMeter> Id, IGkConfigurator<CLevelMeter> Configurator, ILog Log, IParamsFactory ParamsFactory)
            : base(Id, Configurator, Log) {
            m_ParamsFactory = ParamsFactory;
            // The setters and the device-state checks call through this cast reference.
            // UpdateDeviceData instead uses the configurator passed to it. The "as" cast gives
            // null if the configurator does not implement IGkLevelMeterConfigurator.
            m_GkLevelMeterConfigurator = Configurator as IGkLevelMeterConfigurator;
            Init();
        }

        public IValidatableValue<bool?> IsLocked {
            get {return m_IsLocked;}
        }

        public IValidatableValue<bool?> UseVolume {
            get {return m_UseVolume;}
        }

        public IValidatableValue<uint?> Address {
            get {return m_Address;}
        }

        public IValidatableValue<Id<CFuelTank>> TankId {
            get {return m_TankId;}
        }

        public IValidatableValue<Id<CLevelMeterChannel>> LevelMeterChannelId {
            get {return m_LevelMeterChannelId;}
        }

        public IValidatableValue<Num<CLevelMeter>> Num {
            get {return m_Num;}
        }

        public IValidatableValue<TLevelMeterProtocols?> Protocol {
            get {return m_LevelMeterProtocol;}
        }

        public System.Collections.ObjectModel.ObservableCollection<Id<CLevelMeterChannel>> AppropriateLmChannelIds {
            get {return m_AppropriateLmChannelIds;}
        }

        public System.Collections.ObjectModel.ObservableCollection<Id<CFuelTank>> AppropriateFuelTankIds {
            get {return m_AppropriateFuelTankIds;}
        }

        public IValue<IParams> Params {
            get {return m_Params;}
        }

        private void Init() {}

        protected override void UpdateDeviceData(IGkConfigurator<CLevelMeter> GkLevelMeterConfigurator) {
            // A fetch that is not an IGkLevelMeter leaves every value, and the params object, as
            // they were.
            var GkLevelMeter = GkLevelMeterConfigurator.FetchItem(Id) as IGkLevelMeter;
            if (GkLevelMeter == null) {
                return;
            }
            // The old protocol must be captured before GetLmProtocol overwrites
            // m_LevelMeterProtocol. UpdateParamsObject compares the two to decide whether to
            // rebuild Params.
            var OldProtocol = Protocol.Value;
            GkLevelMeter.GetLmProtocol(m_LevelMeterProtocol);
            UpdateParamsObject(OldProtocol, m_LevelMeterProtocol.Value);
            GkLevelMeter.GetAddress(m_Address);
            GkLevelMeter.GetIsLocked(m_IsLocked);
            GkLevelMeter.GetIsUseVolume(m_UseVolume);
            GkLevelMeter.GetTankId(m_TankId);
            GkLevelMeter.GetChannelId(m_LevelMeterChannelId);
            GkLevelMeter.GetNum(m_Num);
            // The fuel tank and channel lists are replaced from the GK item's current candidate
            // lists.
            m_AppropriateFuelTankIds.UpdateList(GkLevelMeter.GetAppropriateFuelTankIds());
            m_AppropriateLmChannelIds.UpdateList(GkLevelMeter.GetAppropriateLmChannelIds());
        }

        public CoreCli.Result SetAddress(uint? Address) {
            // A null address short-circuits to InvalidValueResult. Otherwise the unwrapped value
            // is sent as the driver address for this meter's Id.
            return Address == null ? InvalidValueResult : m_GkLevelMeterConfigurator.SetDriverAddress(Id, Address.Value);
        }

        public CoreCli.Result SetIsLocked(bool? IsLocked) {
            return IsLocked == null ? InvalidValueResult : m_GkLevelMeterConfigurator.SetIsLocked(Id, IsLocked.Value);
        }

        public CoreCli.Result SetUseVolume(bool? UseVolume) {
            return UseVolume == null ? InvalidValueResult : m_GkLevelMeterConfigurator.SetUseVolume(Id, UseVolume.Value);
        }

        public CoreCli.Result SetTankId(Id<CFuelTank> TankId) {
            // Tank and channel ids are passed straight through without a local check. Any
            // validation happens in the configurator's result code.
            return m_GkLevelMeterConfigurator.SetDriverTank(Id, TankId);
        }

        public CoreCli.Result SetLevelMeterChannelId(Id<CLevelMeterChannel> LevelMeterChannelId) {
            return m_GkLevelMeterConfigurator.SetDriverChannel(Id, LevelMeterChannelId);
        }

        public override CoreCli.Result CheckDeviceState() {
            return m_GkLevelMeterConfigurator.CheckDeviceState(Id);
        }

        public override CoreCli.Result StopCheckingDeviceState() {
            return m_GkLevelMeterConfigurator.StopCheckingDeviceState(Id);
        }

        public CoreCli.Result SetNum(Num<CLevelMeter> Num) {
            return m_GkLevelMeterConfigurator.SetNum(Id, Num);
        }

        /// <summary>
        /// A null new protocol clears Params. A change of protocol, for example from one value to
        /// another, builds a fresh object through the params factory. An unchanged protocol keeps
        /// the existing object. In each non-null case the object then runs Update to reload its
        /// fields.
        /// </summary>
        private void UpdateParamsObject(TLevelMeterProtocols? OldProtocol, TLevelMeterProtocols? NewProtocol) {
            if (NewProtocol == null) {
                m_Params.Value = null;
                return;
            }
            if (OldProtocol != NewProtocol || Params == null) {
                m_Params.Value = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkLevelMeterConfigurator);
            }
            m_Params.Value.Update();
        }
    }
}
