/*
 * Exposes a work place's bank-card-terminal bindings, to fuel kinds and to departments, together
 * with an edit-permission value. Both binding collections are read from the work place on every
 * access. CanEdit comes from an ItemCanEditHelper built from the work place, its configurator and
 * the log.
 */
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using ObraLix.Helpers;
using ObraLix.Models.Configuration.WorkPlace;

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    public class WorkPlaceBankCardTerminalBindingsViewModel : GkViewModelBase
    {
        private IWorkPlace m_WorkPlace;
        
        public WorkPlaceBankCardTerminalBindingsViewModel(IWorkPlace WorkPlace, IWorkPlaceConfigurator WorkPlaceConfigurator, ILog Log) : base()
        {
            Catel.Argument.IsNotNull("WorkPlace", WorkPlace);
            Catel.Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
            Catel.Argument.IsNotNull("Log", Log);

            m_WorkPlace = WorkPlace;


            var lEditHelper = new ItemCanEditHelper(WorkPlace, WorkPlaceConfigurator, Log);
            // Registering the helper keeps it among this view model's disposables, since CanEdit
            // below is taken from it.
            RegisterDisposable(lEditHelper);
            CanEdit = lEditHelper.CanEdit;
            
        }

        #region Properties

        
        /// <summary>
        ///     Привязки к видам топлива для банковского терминала
        /// </summary>
        public ObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding> FuelKindBindings {
            get { return m_WorkPlace.BankCardTerminalFuelKindBindings; }
        }

        /// <summary>
        ///     Привязки к отделению для банковского терминала
        /// </summary>
        public ObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding> DepartmentBindings
        {
            get { return m_WorkPlace.BankCardTerminalDepartmentBinding; }
        }

        /// <summary>
        /// Result-typed value supplied by the helper; it is assigned once, in the constructor.
        /// </summary>
        public IValue<CoreCli.Result> CanEdit {
            get;
            private set;
        }

        #endregion Properties
    }
}
