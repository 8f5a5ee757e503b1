/*
 * Exposes a work place's two fiscal-register binding collections, one to fuel kinds and one to
 * departments, together with an edit-permission value. Both collection properties read through to
 * the work place on each get. CanEdit comes from an ItemCanEditHelper built over the same work
 * place and configurator.
 */
namespace ObraLix.ViewModels.Configuration.WorkPlace
{
	using System.Collections.ObjectModel;
	using Catel;
	using Catel.MVVM;
	using ObraLix.Helpers;
	using ObraLix.Models.Configuration.WorkPlace;
	using CoreCs.Values.common.Value;
	using CoreCli;
	using CoreCli.Log;

	public class WorkPlaceFiscalRegBindingsViewModel : GkViewModelBase
	{
		
		#region Data
		private IWorkPlace m_WorkPlace;
		#endregion
		//------------------------------------------------------------------------------
		public WorkPlaceFiscalRegBindingsViewModel(IWorkPlace WorkPlace, IWorkPlaceConfigurator WorkPlaceConfigurator, ILog Log)
		{
			Argument.IsNotNull("WorkPlace", WorkPlace);
			Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
			Argument.IsNotNull("Log", Log);
			m_WorkPlace = WorkPlace;
			// The helper is registered so it is disposed with this view model, while its CanEdit
			// value stays exposed.
			var helper=new ItemCanEditHelper(WorkPlace, WorkPlaceConfigurator, Log);
			RegisterDisposable(helper);
			CanEdit=helper.CanEdit;
		}

		#region Properties
		/// <summary> Привязки между типом топлива и способом оплаты</summary>
		public ObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding> FuelKindBindings { get { return m_WorkPlace.FiscalRegFuelKindBindings; } }
		/// <summary> Привязки к типам внетренней системы и способам оплаты</summary>
		public ObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding> DepartmentBindings { get { return m_WorkPlace.FiscalRegDepartmentBinding; } }
		
		public IValue<Result> CanEdit {get; private set; }
		#endregion
	}
}
