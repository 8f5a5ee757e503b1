/*
 * Exposes a pay mode's fuel-business card-processing choice, and the choices allowed for it, as
 * observable, validatable values backed by a pay-mode configurator. Update looks the pay mode up
 * by id on every call and fills fields whose instances stay the same for the object's lifetime.
 * SetUsedCardProcessing sends a new choice to the configurator without touching those fields, so
 * the fields show it after the next Update.
 */
using System;
using System.Collections.Generic;

using Catel.Collections;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Helpers;

using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
    public class FuelBusinessSberbankParams : ParamsBase, IFuelBusinessSberbankParamsUpdatable
    {
        #region private members

        private readonly Id<CPayMode> m_Id;
        private readonly IGkPayModeConfigurator m_Configurator;

        /// <summary>
        /// Readonly instances that Update fills in place, so bindings to the property values stay
        /// valid.
        /// </summary>
        private readonly ValidatableValue<TCardTerminalProcessingKinds?> m_UsedCardProcessing = new ValidatableValue<TCardTerminalProcessingKinds?>();
        private readonly FastObservableCollection<TCardTerminalProcessingKinds?> m_PossibleUsedCardProcessings = new FastObservableCollection<TCardTerminalProcessingKinds?>();

        #endregion private members

        #region constructor

        public FuelBusinessSberbankParams
        (
            Id<CPayMode> Id,
            IGkPayModeConfigurator Configurator
        )
        {
            Catel.Argument.IsNotNull("Configurator", Configurator);

            m_Id = Id;
            m_Configurator = Configurator;
        }

        #endregion constructor

        #region public members

        #region IFuelBusinessSberbankParams implementation

        public FastObservableCollection<TCardTerminalProcessingKinds?> PossibleUsedCardProcessings
        {
            get { return m_PossibleUsedCardProcessings; }
        }
        public IValidatableValue<TCardTerminalProcessingKinds?> UsedCardProcessing
        {
            get { return m_UsedCardProcessing; }
        }

        #endregion IFuelBusinessSberbankParams implementation

        #region IFuelBusinessSberbankParamsUpdatable method

        /// <summary>
        /// A null choice returns ValueNotSpecified without calling the configurator. Otherwise the
        /// configurator's result is passed back as is.
        /// </summary>
        public CoreCli.Result            SetUsedCardProcessing(TCardTerminalProcessingKinds? UsedCardProcessing)
        {
            if (!UsedCardProcessing.HasValue)
            {
                return CoreCli.ResCode.ValueNotSpecified;
            }
            return m_Configurator.SetFuelBusinessSberbankUsedCardProcessing(m_Id, UsedCardProcessing.Value);
        }

        #endregion IFuelBusinessSberbankParamsUpdatable method

        #region IObservable implementation

        public void Update()
        {
            // A missing item, or one that is not an IGkPayMode, ends the update and leaves the
            // fields with their earlier values.
            IGkPayMode PayMode = m_Configurator.FetchItem(m_Id) as IGkPayMode;
            if (PayMode == null)
            {
                return;
            }
            IGkFuelBusinessSberbankParams FuelBusinessSberbankParams = PayMode.GetFuelBusinessSberbankParams();
            // Pay modes without fuel-business parameters are skipped the same way.
            if (FuelBusinessSberbankParams == null)
            {
                return;
            }
            // The field is passed as the target so that its existing instance gets the current
            // value.
            FuelBusinessSberbankParams.GetUsedCardProcessing(m_UsedCardProcessing);
            UpdateModelHelper.UpdateList(m_PossibleUsedCardProcessings, FuelBusinessSberbankParams.GetAppropriateUsedCardProcessings());
        }

        #endregion IObservable implementation

        #region ParamsBase method

        public override IEnumerable<IValidatable> GetValidators()
        {
            // Only the selected value is validated, not the list of possible choices.
            return new IValidatable[] { m_UsedCardProcessing };
        }

        #endregion ParamsBase method

        #endregion public members
    }
}
