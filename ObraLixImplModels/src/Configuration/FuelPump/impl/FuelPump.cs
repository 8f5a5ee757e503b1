/*
 * Keeps a local model of one fuel pump in step with a pump configurator and passes edits on to it.
 * UpdateDeviceData, the override the base class refreshes through, fetches the pump record by Id
 * and copies each setting into its validatable value. It rebuilds the protocol-specific parameters
 * object when the protocol changes, then reconciles the nozzle collection by nozzle number. Setter
 * methods change no local state: they send the pump Id and new value to the configurator and
 * return its result, so local values move only on the next refresh. The CurrentCheckTest members
 * hold readings reported during a pump test run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelPump.Params;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.SalesManager.FuelManager;
using IGkFuelPump = VelveTo.Configurator.IGkFuelPump;
using IGkFuelNozzle = VelveTo.Configurator.IGkFuelNozzle;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl
{
    [Serializable]
    internal class FuelPump : CheckableConfiguratorModel<CPump, IGkConfigurator<CPump>>, IFuelPump
    {
        #region Fields

        private readonly INozzleFactory m_NozzleFactory;
        private readonly IParamsFactory m_ParamsFactory;
        /// <summary>
        /// Same object as the configurator passed to the base, cast to the pump-specific interface
        /// in the constructor. Every setter, nozzle and test call goes through it, and it is also
        /// handed to the params and nozzle factories.
        /// </summary>
        private readonly IGkFuelPumpConfigurator m_GkFuelPumpConfigurator;

        /// <summary>
        /// Each of these values is filled by UpdateDeviceData, which passes the field to the
        /// matching Get method of the fetched record. The fields are readonly, so bindings to the
        /// exposed properties stay on the same instances across refreshes.
        /// </summary>
        private readonly ValidatableValue<bool?> m_CanStartTest = new ValidatableValue<bool?>();
        private readonly ValidatableValue<uint?> m_Address = new ValidatableValue<uint?>();
        private readonly ValidatableValue<Num<CPump>> m_Num = new ValidatableValue<Num<CPump>>();
        private readonly ValidatableValue<double?> m_FullTankMoneyLimit = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_FullTankVolumeLimit = new ValidatableValue<double?>();
        private readonly ValidatableValue<Id<CPumpChannel>> m_PumpChannelId = new ValidatableValue<Id<CPumpChannel>>();
        private readonly ValidatableValue<bool?> m_IsAutoStartByNozzleUp = new ValidatableValue<bool?>();
        private readonly ValidatableValue<uint?> m_AutoStartByNozzleUpDelay = new ValidatableValue<uint?>();
        private readonly ValidatableValue<double?> m_PriceScale = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_CurVolumeScale = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_CurSumScale = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_FinalVolumeScale = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_FinalSumScale = new ValidatableValue<double?>();
        private readonly ValidatableValue<bool?> m_IsLocked = new ValidatableValue<bool?>();
        private readonly ValidatableValue<TPumpProtocols?> m_Protocol = new ValidatableValue<TPumpProtocols?>();
        /// <summary>
        /// Protocol-specific parameters. UpdateParamsObject replaces this object only when the
        /// protocol changes, and sets it to null when no protocol is reported.
        /// </summary>
        private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();
        
        /// <summary>
        /// Live state of a running pump test, refreshed together with the settings.
        /// </summary>
        private readonly ValidatableValue<PumpStates?> m_CurrentCheckTestPumpCurrentPostState =
            new ValidatableValue<PumpStates?>();
        /// <summary>
        /// Volume objects are kept instead of plain numbers. UpdateDeviceData copies raw values
        /// into them through m_Volume.
        /// </summary>
        private readonly Volume m_CurrentCheckTestPumpCurrentVolume = new Volume();
        private readonly ValidatableValue<bool?> m_CurrentCheckTestPumpIsNozzleUp = new ValidatableValue<bool?>();
        private readonly ValidatableValue<Num<CNozzle>> m_CurrentCheckTestPumpNozzleNum = new ValidatableValue<Num<CNozzle>>();
        private readonly Volume m_CurrentCheckTestPumpTotalVolume = new Volume();
        /// <summary>
        /// Kept as one readonly instance and synced through UpdateModelHelper.UpdateList rather
        /// than replaced, so views bound to AppropriatePumpChannelIds keep observing it.
        /// </summary>
        private readonly FastObservableCollection<Id<CPumpChannel>> m_AppropriatePumpChannelIds = new FastObservableCollection<Id<CPumpChannel>>();
        /// <summary>
        /// Scratch value that receives the current and then the total test volume. Each read is
        /// copied out before the next Get overwrites it.
        /// </summary>
        private readonly ValidatableValue<double?> m_Volume = new ValidatableValue<double?>();
        
        #endregion

        #region Constructors

        /// <summary>
        /// Rejects null factories, stores the configurator a second time under its pump-specific
        /// interface, and prepares the test volumes and the nozzle collection.
        /// </summary>
        public FuelPump(Id<CPump> FuelPumpId, IGkConfigurator<CPump> GkFuelPumpConfigurator, ILog Log,
            INozzleFactory NozzleFactory, IParamsFactory ParamsFactory)
            : base(FuelPumpId, GkFuelPumpConfigurator, Log)
        {
            Argument.IsNotNull("NozzleFactory", NozzleFactory);
            Argument.IsNotNull("ParamsFactory", ParamsFactory);
   
            m_NozzleFactory = NozzleFactory;
            m_ParamsFactory = ParamsFactory;

            m_GkFuelPumpConfigurator = GkFuelPumpConfigurator as IGkFuelPumpConfigurator;

            // Both test volumes get cubic-meter measure data here, before any refresh copies
            // numbers into them.
            m_CurrentCheckTestPumpCurrentVolume.UpdateValue(MeasureData.ForMeasurable<IVolume>(null,
                Measures.VolumeCubicMeter, 2));
            m_CurrentCheckTestPumpTotalVolume.UpdateValue(MeasureData.ForMeasurable<IVolume>(null, Measures.VolumeCubicMeter,
                2));

            // Must run before any refresh, because UpdateNozzles reads and edits Nozzles.
            Init();
        }

        #endregion

        #region Properties

        #region IFuelPump

        public IValidatableValue<Num<CPump>> Num
        {
            get { return m_Num; }
        }

        public IValidatableValue<uint?> Address
        {
            get { return m_Address; }
        }

        public IValidatableValue<TPumpProtocols?> Protocol
        {
            get { return m_Protocol; }
        }

        public IValidatableValue<Id<CPumpChannel>> PumpChannelId
        {
            get { return m_PumpChannelId; }
        }

        public IValidatableValue<bool?> IsAutoStartByNozzleUp
        {
            get { return m_IsAutoStartByNozzleUp; }
        }

        public IValidatableValue<uint?> AutoStartByNozzleUpDelay
        {
            get { return m_AutoStartByNozzleUpDelay; }
        }

        public IValidatableValue<double?> PriceScale
        {
            get { return m_PriceScale; }
        }

        public IValidatableValue<double?> CurVolumeScale
        {
            get { return m_CurVolumeScale; }
        }

        public IValidatableValue<double?> CurSumScale
        {
            get { return m_CurSumScale; }
        }

        public IValidatableValue<double?> FinalVolumeScale
        {
            get { return m_FinalVolumeScale; }
        }

        public IValidatableValue<double?> FinalSumScale
        {
            get { return m_FinalSumScale; }
        }

        public IValidatableValue<bool?> IsLocked
        {
            get { return m_IsLocked; }
        }

        public IValidatableValue<double?> FullTankMoneyLimit
        {
            get { return m_FullTankMoneyLimit; }
        }

        public IValidatableValue<double?> FullTankVolumeLimit
        {
            get { return m_FullTankVolumeLimit; }
        }

        /// <summary>
        /// Exposed under the base ObservableCollection type, which FastObservableCollection derives
        /// from.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Id<CPumpChannel>> AppropriatePumpChannelIds
        {
            get { return m_AppropriatePumpChannelIds; }
        }

        /// <summary>
        /// Created once in Init. Afterwards only UpdateNozzles adds to it or removes from it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<IFuelNozzle> Nozzles { get; private set; }

        public IValue<IParams> Params
        {
            get { return m_Params; }
        }

        public IValue<bool?> CanStartTest
        {
            get { return m_CanStartTest; }
        }

        public Volume CurrentCheckTestPumpTotalVolume
        {
            get { return m_CurrentCheckTestPumpTotalVolume; }
        }

        public IValidatableValue<PumpStates?> CurrentCheckTestPumpCurrentPostState
        {
            get { return m_CurrentCheckTestPumpCurrentPostState; }
        }

        public Volume CurrentCheckTestPumpCurrentVolume
        {
            get { return m_CurrentCheckTestPumpCurrentVolume; }
        }

        public IValidatableValue<bool?> CurrentCheckTestPumpIsNozzleUp
        {
            get { return m_CurrentCheckTestPumpIsNozzleUp; }
        }

        public IValidatableValue<Num<CNozzle>> CurrentCheckTestPumpNozzleNum
        {
            get { return m_CurrentCheckTestPumpNozzleNum; }
        }
       
        #endregion

        #endregion

        #region Methods
        
        private void Init()
        {
            Nozzles = new System.Collections.ObjectModel.ObservableCollection<IFuelNozzle>();
        }

        /// <summary>
        /// Copies the back-end record into the model. If the fetched item is not an IGkFuelPump,
        /// the method returns and every value keeps its previous content.
        /// </summary>
        protected override void UpdateDeviceData(IGkConfigurator<CPump> GkFuelPumpConfigurator)
        {
            IGkFuelPump data = GkFuelPumpConfigurator.FetchItem(Id) as IGkFuelPump;
            if (data == null)
            {
                return;
            }

            // The protocol is captured before the fetch so that UpdateParamsObject can compare old
            // against new.
            TPumpProtocols? oldProtocol = Protocol.Value;
            data.GetPumpProtocol(m_Protocol);
            UpdateParamsObject(oldProtocol, Protocol.Value);
            
            data.GetFullTankMoneyLimit(m_FullTankMoneyLimit);
            data.GetFullTankVolumeLimit(m_FullTankVolumeLimit);
            data.GetAddress(m_Address);
            data.GetPumpProtocol(m_Protocol);
            data.GetChannelId(m_PumpChannelId);
            data.GetIsAutoStartByNozzleUp(m_IsAutoStartByNozzleUp);
            data.GetAutoStartByNozzleUpDelay(m_AutoStartByNozzleUpDelay);
            data.GetPriceScale(m_PriceScale);
            data.GetCurVolumeScale(m_CurVolumeScale);
            data.GetCurSumScale(m_CurSumScale);
            data.GetFinalVolumeScale(m_FinalVolumeScale);
            data.GetFinalSumScale(m_FinalSumScale);
            data.GetIsLocked(m_IsLocked);
            data.GetNum(m_Num);
            data.GetCanStartTest(m_CanStartTest);
            data.GetCurrentCheckTestPumpCurrentPostState(m_CurrentCheckTestPumpCurrentPostState);
            data.GetCurrentCheckTestPumpCurrentVolume(m_Volume);
            m_CurrentCheckTestPumpCurrentVolume.Value = m_Volume.Value;
            data.GetCurrentCheckTestPumpIsNozzleUp(m_CurrentCheckTestPumpIsNozzleUp);
            data.GetCurrentCheckTestPumpNozzleNum(m_CurrentCheckTestPumpNozzleNum);
            data.GetCurrentCheckTestPumpTotalVolume(m_Volume);
            m_CurrentCheckTestPumpTotalVolume.Value = m_Volume.Value;
            // A reported address of zero is stored as null, so the model shows it as no address.
            // For example, a back-end value of 0 leaves Address.Value null, while 5 stays 5.
            if (m_Address.Value.HasValue && m_Address.Value.Value == 0)
            {
                m_Address.Value = null;
            }
            // Adds and removes channel ids so the local list matches the back end.
            UpdateModelHelper.UpdateList(m_AppropriatePumpChannelIds, data.GetAppropriatePumpChannelIds());
            // Nozzles are reconciled last, after all pump-level values are current.
            UpdateNozzles(data);
        }

        /// <summary>
        /// A null new protocol clears the parameters. A different protocol builds a new object
        /// through the factory with the pump Id and configurator. The current object is then
        /// refreshed through Update. For example, a change from null to a protocol creates the
        /// object, and a repeat of the same protocol keeps it and only refreshes it.
        /// </summary>
        private void UpdateParamsObject(TPumpProtocols? OldProtocol, TPumpProtocols? NewProtocol)
        {
            if (!NewProtocol.HasValue)
            {
                m_Params.Value = null;
                return;
            }

            if (OldProtocol != NewProtocol)
            {
                m_Params.Value = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkFuelPumpConfigurator);
            }

            if (Params != null)
            {
                Params.Value.Update();
            }
        }

        /// <summary>
        /// Passes the value, including null, straight to the configurator. The local FinalSumScale
        /// changes on the next refresh.
        /// </summary>
        public CoreCli.Result SetFinalSumScale(double? FinalSumScale)
        {
            return m_GkFuelPumpConfigurator.SetFinalSumScale(Id, FinalSumScale);
        }
        
        public CoreCli.Result SetAddress(uint? Address)
        {
            return m_GkFuelPumpConfigurator.SetPumpAddress(Id, Address);
        }

        /// <summary>
        /// Null is rejected with ERR_PARAMS without calling the configurator, because this
        /// configurator call takes a non-nullable value. The same check appears in the other
        /// setters that unwrap .Value.
        /// </summary>
        public CoreCli.Result SetIsAutoStartByNozzleUp(bool? IsAutoStartByNozzleUp)
        {
            if (!IsAutoStartByNozzleUp.HasValue)
            {
                return CoreCli.Result.ERR_PARAMS;
            }
            return m_GkFuelPumpConfigurator.SetIsAutoStartByNozzleUp(Id, IsAutoStartByNozzleUp.Value);
        }

        public CoreCli.Result SetAutoStartByNozzleUpDelay(uint? AutoStartByNozzleUpDelay)
        {
            if (!AutoStartByNozzleUpDelay.HasValue)
            {
                return CoreCli.Result.ERR_PARAMS;
            }
            return m_GkFuelPumpConfigurator.SetAutoStartByNozzleUpDelay(Id, AutoStartByNozzleUpDelay.Value);
        }

        /// <summary>
        /// The new nozzle shows up in Nozzles only after the next refresh reports it.
        /// </summary>
        public CoreCli.Result AddNozzle()
        {
            return m_GkFuelPumpConfigurator.AddPumpNozzle(Id);
        }

        public CoreCli.Result RemoveNozzle(Num<CNozzle> NozzleNum)
        {
            return m_GkFuelPumpConfigurator.RemovePumpNozzle(Id, NozzleNum);
        }

        public CoreCli.Result SetPumpChId(Id<CPumpChannel> PumpChannelId)
        {
            return m_GkFuelPumpConfigurator.SetPumpChannel(Id, PumpChannelId);
        }

        public CoreCli.Result SetFullTankMoneyLimit(double? FullTankMoneyLimit)
        {
            return m_GkFuelPumpConfigurator.SetFullTankMoneyLimit(Id, FullTankMoneyLimit);
        }

        public CoreCli.Result SetFullTankVolumeLimit(double? FullTankVolumeLimit)
        {
            return m_GkFuelPumpConfigurator.SetFullTankVolumeLimit(Id, FullTankVolumeLimit);
        }

        /// <summary>
        /// Starts a test check for the given nozzle. A null volume is rejected locally with
        /// ERR_PARAMS.
        /// </summary>
        public CoreCli.Result CheckDeviceStateTestPump(double? Volume, Num<CNozzle> NozzleNum)
        {
            if (!Volume.HasValue)
            {
                return CoreCli.Result.ERR_PARAMS;
            }
            return m_GkFuelPumpConfigurator.CheckDeviceStateTestPump(Id, Volume.Value, NozzleNum);
        }

        /// <summary>
        /// Sends the measured volume and the user's comment to close the test. A null volume is
        /// rejected locally.
        /// </summary>
        public CoreCli.Result FinalizePumpTest(double? Volume, string UserComment)
        {
            if (!Volume.HasValue)
            {
                return CoreCli.Result.ERR_PARAMS;
            }
            return m_GkFuelPumpConfigurator.FinalizePumpTest(Id, Volume.Value, UserComment);
        }

        /// <summary>
        /// Start and stop of state checking both go to the pump-specific configurator under this
        /// pump's Id.
        /// </summary>
        public override CoreCli.Result CheckDeviceState()
        {
            return m_GkFuelPumpConfigurator.CheckDeviceState(Id);
        }

        public override CoreCli.Result StopCheckingDeviceState()
        {
            return m_GkFuelPumpConfigurator.StopCheckingDeviceState(Id);
        }

        public CoreCli.Result SetIsLocked(bool? IsLocked)
        {
            if (!IsLocked.HasValue)
            {
                return CoreCli.Result.ERR_PARAMS;
            }
            return m_GkFuelPumpConfigurator.SetIsLocked(Id, IsLocked.Value);
        }

        public CoreCli.Result SetPriceScale(double? PriceScale)
        {
            return m_GkFuelPumpConfigurator.SetPriceScale(Id, PriceScale);
        }

        public CoreCli.Result SetCurVolumeScale(double? CurVolumeScale)
        {
            return m_GkFuelPumpConfigurator.SetCurVolumeScale(Id, CurVolumeScale);
        }

        public CoreCli.Result SetCurSumScale(double? CurSumScale)
        {
            return m_GkFuelPumpConfigurator.SetCurSumScale(Id, CurSumScale);
        }

        public CoreCli.Result SetFinalVolumeScale(double? FinalVolumeScale)
        {
            return m_GkFuelPumpConfigurator.SetFinalVolumeScale(Id, FinalVolumeScale);
        }
     
        public CoreCli.Result SetNum(Num<CPump> Num)
        {
            return m_GkFuelPumpConfigurator.SetPumpNumber(Id, Num);
         }

        /// <summary>
        /// Removes first, then adds, then updates. GetNewNozzles runs after the removals, and the
        /// update list is built after the additions, so newly created nozzles are updated too. For
        /// example, local {1,2} against back-end {2,3} removes 1, adds 3, then updates 2 and 3.
        /// </summary>
        private void UpdateNozzles(IGkFuelPump Data)
        {
            IList<Num<CNozzle>> updatedNozzlesData = GetUpdatedNozzles(Data);

            RemoveNozzles(GetRemovedNozzles(Nozzles, updatedNozzlesData));
            AddNozzles(GetNewNozzles(Nozzles, updatedNozzlesData));
            UpdateNozzlesData(GetUpdatedNozzles(Nozzles, updatedNozzlesData));
        }

        /// <summary>
        /// Reads nozzles by index from 0 up to the reported count, skips null entries and collects
        /// their numbers in back-end order. This overload differs from the list-comparing
        /// GetUpdatedNozzles below.
        /// </summary>
        private static IList<Num<CNozzle>> GetUpdatedNozzles(IGkFuelPump data)
        {
            IList<Num<CNozzle>> result = new List<Num<CNozzle>>();
            for (int i = 0, size = data.GetNozzlesCount(); i < size; i++)
            {
                IGkFuelNozzle iGkFuelNozzle = data.GetNozzle((uint) i);
                if (iGkFuelNozzle != null)
                {
                    result.Add(iGkFuelNozzle.GetId());
                }
            }
            return result;
        }
        
        /// <summary>
        /// First throws if no nozzle has the number. The try around each nozzle logs that failure,
        /// or any failure inside Update, and goes on with the remaining nozzles.
        /// </summary>
        internal virtual void UpdateNozzlesData(List<Num<CNozzle>> UpdatedNozzlesData)
        {
            foreach (Num<CNozzle> updatedNozzleNum in UpdatedNozzlesData)
            {
                try
                {
                    Nozzles.First(Nozzle => Nozzle.Num == updatedNozzleNum).Update();
                }
                catch (Exception ex)
                {
                    Log.Error("Nozzle {0} update failed: {1}", updatedNozzleNum, ex);
                }
            }
        }

        /// <summary>
        /// Each new nozzle model is created by the factory, bound to this pump's Id, configurator
        /// and log, and appended in back-end order.
        /// </summary>
        internal virtual void AddNozzles(List<Num<CNozzle>> NewNozzlesData)
        {
            foreach (Num<CNozzle> nozzleNum in NewNozzlesData)
            {
                Nozzles.Add(m_NozzleFactory.GetNozzle(Id, nozzleNum, m_GkFuelPumpConfigurator, Log));
            }
        }

        /// <summary>
        /// Iterates over a copy of the input. Null entries are skipped, and matching against
        /// Nozzles is done by Num, not by reference.
        /// </summary>
        internal virtual void RemoveNozzles(IList<IFuelNozzle> NozzlesToRemove)
        {
            var nozzlesList = NozzlesToRemove.ToList();

            foreach (IFuelNozzle nozzleToRemove in nozzlesList)
            {
                if (nozzleToRemove != null)
                {
                    for (int i = 0; i < Nozzles.Count; i++)
                    {
                        if (nozzleToRemove.Num == Nozzles[i].Num)
                        {
                            Nozzles.RemoveAt(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Back-end numbers that already have a local nozzle, in back-end order. With local {2,3}
        /// and back-end {3,4}, the result is {3}.
        /// </summary>
        internal virtual List<Num<CNozzle>> GetUpdatedNozzles(IEnumerable<IFuelNozzle> NozzlesData,
            IList<Num<CNozzle>> UpdatedNozzlesData)
        {
            return UpdatedNozzlesData.Where(NozzleNum => NozzlesData.Any(Noz => (NozzleNum == Noz.Num))).ToList();
        }

        /// <summary>
        /// Back-end numbers with no local nozzle yet. With local {2} and back-end {2,5}, the result
        /// is {5}.
        /// </summary>
        internal virtual List<Num<CNozzle>> GetNewNozzles(IEnumerable<IFuelNozzle> NozzlesData,
            IList<Num<CNozzle>> UpdatedNozzlesData)
        {
            return UpdatedNozzlesData.Where(NozzleNum => NozzlesData.All(Noz => (NozzleNum != Noz.Num))).ToList();
        }

        /// <summary>
        /// Local nozzles whose number the back end no longer reports. With local {1,2} and back-end
        /// {2}, the nozzle numbered 1 is returned.
        /// </summary>
        internal virtual IList<IFuelNozzle> GetRemovedNozzles(IEnumerable<IFuelNozzle> NozzlesData,
            IList<Num<CNozzle>> UpdatedNozzlesData)
        {
            return
                NozzlesData.Where(Noz => (UpdatedNozzlesData.All(NozzleNum => (NozzleNum != Noz.Num)))).ToList();
        }

        #endregion
    }
}
