/*
 * Model of one unit controller that reads its kind, name and two cheque fields from the
 * configurator item and owns a params object specific to that kind. Each UpdateData call first
 * reads the new kind, then keeps, replaces or clears the params object depending on whether the
 * kind changed, and then refreshes the list of allowed kinds. The setters forward each value to
 * the configurator with this Id and return its Result without touching the local fields.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.UnitController;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.UnitController.factories;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.UnitController.impl
{
    internal class UnitController : ConfiguratorModel<CUnitController, IGkConfigurator<CUnitController>>, IUnitController
    {
        #region Fields
        private readonly IGkUnitControllerConfigurator m_GkUnitControllerConfigurator;

        private readonly IParamsFactory m_ParamsFactory;

        private readonly ValidatableValue<TUnitControllerKind?> m_UnitControllerKind = new ValidatableValue<TUnitControllerKind?>(); 

        private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();

        private readonly ValidatableValue<string> m_ChequeName = new ValidatableValue<string>();

        private readonly ValidatableValue<string> m_ChequeInn = new ValidatableValue<string>(); 

        /// <summary>
        /// Holds the kind-specific params object; it is null while no kind is set.
        /// </summary>
        private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();

        private readonly FastObservableCollection<TUnitControllerKind?> m_AppropriateUnitControllerKinds = new FastObservableCollection<TUnitControllerKind?>();
        #endregion

        #region .Ctor-s
        public UnitController(Id<CUnitController> Id, IGkConfigurator<CUnitController> GkUnitControllerConfigurator, ILog Log, IParamsFactory ParamsFactory)
            : base(Id, GkUnitControllerConfigurator, Log)
        {
            // The base configurator viewed through its unit-controller interface; it serves the
            // setters and is handed to every params object the factory creates.
            m_GkUnitControllerConfigurator = GkUnitControllerConfigurator as IGkUnitControllerConfigurator;

            m_ParamsFactory = ParamsFactory;
        }
        #endregion

        #region IUnitController Properties

        public IValidatableValue<TUnitControllerKind?> UnitControllerKind
        {
            get { return m_UnitControllerKind; }
        }

        public IValidatableValue<string> Name
        {
            get { return m_Name; }
        }

        public IValidatableValue<string> ChequeName
        {
            get { return m_ChequeName; }
        }

        public IValidatableValue<string> ChequeInn
        {
            get { return m_ChequeInn; }
        }

        public IValue<IParams> Params
        {
            get { return m_Params; }
        }

        public ObservableCollection<TUnitControllerKind?> AppropriateUnitControllerKinds
        {
            get { return m_AppropriateUnitControllerKinds; }
        }
        #endregion

        #region Overrides of ConfiguratorModel<CUnitController>
        protected override void UpdateData(IGkConfigurator<CUnitController> GkConfigurator)
        {
            var unitController = GkConfigurator.FetchItem(Id) as IGkUnitController;
            // An Id that does not resolve to a unit controller leaves all values and the params
            // object as they were.
            if (unitController == null) return;

            // The old kind must be captured before GetUnitControllerKind overwrites the field,
            // otherwise the comparison in UpdateParamsObject would always see equal kinds.
            var oldUnitControllerKind = UnitControllerKind.Value;
            unitController.GetUnitControllerKind(m_UnitControllerKind);
            unitController.GetName(m_Name);
            unitController.GetChequeName(m_ChequeName);
            unitController.GetChequeInn(m_ChequeInn);

            // Params are handled after the kind is read so that the factory builds an object for
            // the new kind.
            UpdateParamsObject(oldUnitControllerKind, UnitControllerKind.Value);
            
            m_AppropriateUnitControllerKinds.UpdateList(unitController.GetAppropriateUnitControllerKinds());
        }

        /// <summary>
        /// Example: old null, new X creates an X object; old X, new X keeps the object and only
        /// updates it; new null drops it regardless of the old kind.
        /// </summary>
        private void UpdateParamsObject(TUnitControllerKind? OldUnitControllerKind, TUnitControllerKind? NewUnitControllerKind)
        {
            // остутствует параметр
            if (NewUnitControllerKind == null)
            {
                m_Params.Value = null;

                return;
            }

            // тип сменилась - создание нового объекта
            if (OldUnitControllerKind != NewUnitControllerKind)
            {
                // The previous object is simply replaced; the new one gets the same Id and
                // configurator so it can fetch its own data.
                m_Params.Value = m_ParamsFactory.Create(NewUnitControllerKind.Value, Id, m_GkUnitControllerConfigurator);
            }

            // обновляем объект
            if (Params.Value != null)
                Params.Value.Update();
        }
        #endregion

        #region IUnitController Methods
        public Result SetUnitControllerKind(TUnitControllerKind? UnitControllerKind)
        {
            // A null kind is refused locally with ERR_BADARG, because the configurator call takes
            // a non-nullable kind.
            if (UnitControllerKind == null)
                return Result.ERR_BADARG;

            return m_GkUnitControllerConfigurator.SetUnitControllerKind(Id, UnitControllerKind.Value);
        }

        public Result SetName(string Name)
        {
            return m_GkUnitControllerConfigurator.SetName(Id, Name);
        }

        public Result SetChequeName(string ChequeName)
        {
            return m_GkUnitControllerConfigurator.SetChequeName(Id, ChequeName);
        }

        public Result SetChequeInn(string ChequeInn)
        {
            return m_GkUnitControllerConfigurator.SetChequeInn(Id, ChequeInn);
        }
        #endregion
    }
}
