/*
 * List row view model for one department. Its Id, Name and Number are read-only pass-throughs to
 * the context item supplied to the base constructor, so the row always shows the item's current
 * values.
 */
using ObraLix.Models.Configuration.Department;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Configuration.Department {
	public class DepartmentListItemViewModel : ConfiguratorModelListItemViewModelBase<IDepartment, CDepartmentCfg> {
		public DepartmentListItemViewModel(IConfiguratorModelContext<IDepartment, CDepartmentCfg> Department, IGkCommandFactory GkCommandFactory) : base(Department, GkCommandFactory, false)
		{
			
		}

		#region Model proxy properties
		public Id<CDepartmentCfg> Id
		{
			get { return Item.Id; }
		}
		public IValue<string> Name
		{
			get { return Item.Name; }
		}
		public IValue<Id<CDepartment>> Number
		{
			get { return Item.Number; }
		}
		#endregion
	}
}
