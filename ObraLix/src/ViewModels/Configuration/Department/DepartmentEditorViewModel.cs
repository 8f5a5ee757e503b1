/*
 * Editor view model for one department. It takes the department from the editor screen's
 * ConfiguratorItem and wraps its Name and Number in asynchronous value editors. Each editor pairs
 * the current value with the model's setter and a command name, so edits made in the view are
 * written back through SetName and SetNumber.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Department;
using ObraLix.Screens.Configuration.Department;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Services.Message;
using ObraLix.Screens.Navigation;
using CoreCs.Values.common.ValueEditor;
using Catel;

namespace ObraLix.ViewModels.Configuration.Department {
	public class DepartmentEditorViewModel : ItemEditorViewModel<IDepartment, CDepartmentCfg> {

		public DepartmentEditorViewModel(IDepartmentEditorScreen DepartmentEditorScreen, IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory, IValueEditorFactory ValueEditorFactory)
			: base(DepartmentEditorScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			// The model is read first because both editors take their starting value and setter
			// from it.
			m_Department = DepartmentEditorScreen.ConfiguratorItem;


			Name = ValueEditorFactory
				.Create(m_Department.Name, m_Department.SetName, "Department_SetName")
				.Async()
				.Build();

			Number = ValueEditorFactory
				.Create(m_Department.Number, m_Department.SetNumber, "Department_SetNumber")
				.Async()
				.Build();
		}

		// Properties -----------------------------------------------------------------
		#region Model proxy properties

		/// <summary>
		/// Название
		/// </summary>
		public IValueEditor<string> Name
		{
			get;
			private set;
		}
		/// <summary>
		/// Номер отдела
		/// </summary>
		public IValueEditor<Id<CDepartment>> Number
		{
			get;
			private set;
		}

		#endregion

		private readonly IDepartment m_Department;
	}
}
