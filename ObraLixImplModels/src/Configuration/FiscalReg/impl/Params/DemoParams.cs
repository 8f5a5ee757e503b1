/*
 * Mirrors the demo-mode settings of one fiscal register, identified by Id, as validatable values
 * plus a list of allowed OFD/FFD versions that callers can bind to. UpdateImpl reads them from the
 * item the configurator returns for that Id, and each getter fills its matching field in place.
 * The Set methods work the other way. They reject a missing value and otherwise pass the value,
 * with the same Id, to the configurator. They do not change the local fields, which only change on
 * the next UpdateImpl run.
 */
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params
{
    public class DemoParams : ParamsBase, IDemoParams
    {
        #region construcors ----------------------------------------------

        /// <summary>
        /// Keeps the configurator given to the base so that the Set methods can write through it
        /// later.
        /// </summary>
        public DemoParams (Id<CoreCs.BaseTypes.CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource) : base (Id, ItemSource)
        {
            m_FiscalRegConfigurator = ItemSource;
        }

        #endregion

        /// <summary>
        /// These fields are readonly and refreshed in place, so the objects returned by the
        /// properties below stay the same across updates.
        /// </summary>
        private readonly ValidatableValue<double?> m_FailSum = new ValidatableValue<double?> ();
        private readonly ValidatableValue<bool?> m_IsClearMoney = new ValidatableValue<bool?> ();
        private readonly ValidatableValue<TOfdFfdVersions?> m_OfdFfdVersion = new ValidatableValue<TOfdFfdVersions?> ();
        private readonly ValidatableValue<bool?> m_IsNonFiscalPrinter = new ValidatableValue<bool?> ();
        private readonly ValidatableValue<bool?> m_IsForcedMarkedCodeFail = new ValidatableValue<bool?> ();
        /// <summary>
        /// Refreshed through UpdateModelHelper.UpdateList rather than replaced, so observers of
        /// AppropriateOfdFfdVersions keep watching the same collection instance.
        /// </summary>
        private readonly FastObservableCollection<TOfdFfdVersions?> m_AppropriateOfdFfdVersions = new FastObservableCollection<TOfdFfdVersions?> ();
        
        #region interface IDemoParams implementaion ------------------

        public IValidatableValue<double?> FailSum
        {
            get { return m_FailSum; }
        }

        public IValidatableValue<bool?> IsClearMoney
        {
            get { return m_IsClearMoney; }
        }

        public IValidatableValue<TOfdFfdVersions?> OfdFfdVersion
        {
            get { return m_OfdFfdVersion; }
        }

        public IValidatableValue<bool?> IsNonFiscalPrinter
        {
            get { return m_IsNonFiscalPrinter; }
        }

        public IValidatableValue<bool?> IsForcedMarkedCodeFail
        {
            get { return m_IsForcedMarkedCodeFail; }
        }

        public ObservableCollection<TOfdFfdVersions?> AppropriateOfdFfdVersions
        {
            get { return m_AppropriateOfdFfdVersions; }
        }

        #endregion

        /// <summary>
        /// If there is no item for Id, or the item has no demo params, the method returns early and
        /// every field keeps its previous value.
        /// </summary>
        protected override void UpdateImpl (IGkFiscalRegConfigurator ItemSource)
        {
            var item = ItemSource.FetchItem (Id) as IGkFiscalReg;
            if (item == null)
                return;

            var demoParams = item.GetDemoParams ();
            if (demoParams == null)
                return;

            demoParams.GetFailSum (m_FailSum);
            demoParams.GetIsClearMoney (m_IsClearMoney);
            demoParams.GetOfdFfdVersion (m_OfdFfdVersion);
            demoParams.GetIsNonFiscalPrinter (m_IsNonFiscalPrinter);
            demoParams.GetIsForcedMarkedCodeFail (m_IsForcedMarkedCodeFail);
            UpdateModelHelper.UpdateList (m_AppropriateOfdFfdVersions, demoParams.GetAppropriateOfdFfdVersions ());
        }

        /// <summary>
        /// A null argument returns ResCode.InvalidParameter without calling the configurator.
        /// Otherwise the configurator's result is returned. The other setters follow the same
        /// pattern for their own values.
        /// </summary>
        public CoreCli.Result SetFailSum (double? FailSum)
        {
            if (!FailSum.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetDemoFailSum (Id, FailSum.Value);
        }

        public CoreCli.Result SetIsClearMoney (bool? IsClearMoney)
        {
            if (!IsClearMoney.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetDemoIsClearMoney (Id, IsClearMoney.Value);
        }

        public CoreCli.Result SetOfdFfdVersion (TOfdFfdVersions? OfdFfdVersion)
        {
            if (!OfdFfdVersion.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetDemoOfdFfdVersion (Id, OfdFfdVersion.Value);
        }

        public CoreCli.Result SetIsNonFiscalPrinter (bool? IsNonFiscalPrinter)
        {
            if (!IsNonFiscalPrinter.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetDemoIsNonFiscalPrinter (Id, IsNonFiscalPrinter.Value);
        }

        public CoreCli.Result SetIsForcedMarkedCodeFail (bool? IsForcedMarkedCodeFail)
        {
            if (!IsForcedMarkedCodeFail.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetDemoIsForcedMarkedCodeFail (Id, IsForcedMarkedCodeFail.Value);
        }
    }
}
