/*
 * Keeps the model side of a pump's UZSG settings: the controller kind, three flags, and the list
 * of controller kinds the configurator reports as appropriate. UpdateImpl fetches the pump, reads
 * the four values into their holders and syncs the list through UpdateModelHelper.UpdateList. The
 * setters reject null and forward single values to the configurator by pump Id without touching
 * local state. Only the four value holders are returned for validation; the list is not.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCoreCli;
using Catel.Collections;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class UZSGParams : ParamsBase, IUZSGParams
    {
        private readonly ValidatableValue<TPumpUZSGControllerKinds?> m_ControllerKind = new ValidatableValue<TPumpUZSGControllerKinds?>();

        private readonly ValidatableValue<bool?> m_IsQueryCounter2 = new ValidatableValue<bool?>();

        private readonly ValidatableValue<bool?> m_IsDoNotSendStartCmd = new ValidatableValue<bool?>();

        private readonly ValidatableValue<bool?> m_IsAutoCloseTrans = new ValidatableValue<bool?>();

        /// <summary>
        /// The field is readonly and is updated in place, never replaced, so the instance handed
        /// out by AppropriateControllerKinds stays the one that raises change notifications.
        /// </summary>
        private readonly FastObservableCollection<TPumpUZSGControllerKinds?> m_AppropriateControllerKinds = new FastObservableCollection<TPumpUZSGControllerKinds?>();

        public UZSGParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        { }

        public IValidatableValue<TPumpUZSGControllerKinds?> ControllerKind { get { return m_ControllerKind; } }

        public IValidatableValue<bool?> IsQueryCounter2 { get { return m_IsQueryCounter2; } }

        public IValidatableValue<bool?> IsDoNotSendStartCmd { get { return m_IsDoNotSendStartCmd; } }

        public IValidatableValue<bool?> IsAutoCloseTrans { get { return m_IsAutoCloseTrans; } }

        public ObservableCollection<TPumpUZSGControllerKinds?> AppropriateControllerKinds { get { return m_AppropriateControllerKinds; } }

        /// <summary>
        /// The kind is sent as given; it is not checked here against AppropriateControllerKinds.
        /// </summary>
        public Result SetControllerKind(TPumpUZSGControllerKinds? ControllerKind)
        {
            // Null is refused with InvalidParameter before the cast, as in the other three
            // setters.
            if (ControllerKind == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UZSGSetControllerKind(Id, (TPumpUZSGControllerKinds)ControllerKind);
        }

        public Result SetIsQueryCounter2(bool? IsQueryCounter2)
        {
            if (IsQueryCounter2 == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UZSGSetIsQueryCounter2(Id, (bool)IsQueryCounter2);
        }

        public Result SetIsDoNotSendStartCmd(bool? IsDoNotSendStartCmd)
        {
            if (IsDoNotSendStartCmd == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UZSGSetIsDoNotSendStartCmd(Id, (bool)IsDoNotSendStartCmd);
        }

        public Result SetIsAutoCloseTrans(bool? IsAutoCloseTrans)
        {
            if (IsAutoCloseTrans == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UZSGSetIsAutoCloseTrans(Id, (bool)IsAutoCloseTrans);
        }

        /// <summary>
        /// Реальное обновление модели фетчем из fuel pump configurator
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (pump == null) return;
            var UZSG = pump.GetUZSGParams();
            // Without UZSG params the method returns before the list is synced, so
            // AppropriateControllerKinds keeps its old contents.
            if (UZSG == null) return;
            UZSG.GetControllerKind(m_ControllerKind);
            UZSG.GetIsQueryCounter2(m_IsQueryCounter2);
            UZSG.GetIsDoNotSendStartCmd(m_IsDoNotSendStartCmd);
            UZSG.GetIsAutoCloseTrans(m_IsAutoCloseTrans);
            // The list is synced last, after the four values, from the kinds that the UZSG params
            // report for this pump.
            UpdateModelHelper.UpdateList(m_AppropriateControllerKinds, UZSG.GetAppropriateUzsgControllerKinds());

        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            // m_AppropriateControllerKinds is left out, so it takes no part in validation.
            return new IValidatable[] { m_ControllerKind, m_IsQueryCounter2, m_IsDoNotSendStartCmd, m_IsAutoCloseTrans };
        }
    }
}
