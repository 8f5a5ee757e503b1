/*
 * One popup entry bound to a single department. Executing it forwards that department's Id to a
 * shared parameterised command. Availability mirrors the shared command, and success raises the
 * wrapper's invoked notification.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using CoreCs.Builders;
using VelveTo.Office.Goods.InventoryList;
using LibCsMvvm.Commands;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
public sealed class AddGoodsByDepartmentAdditionalCommand  : AdditionalCommandWrapper
{
	private readonly ICommand<Id<CDepartment>> m_RealCommand;
	private readonly IDepartmentData m_DepartmentData;

	public AddGoodsByDepartmentAdditionalCommand(IDepartmentData DepartmentData, ICommand<Id<CDepartment>> RealCommand, IGkCommandFactory GkCommandFactory)
	{
		// Catel's argument guards throw on null, so a wrapper never exists without its department,
		// factory and target command.
		Catel.Argument.IsNotNull(()=> DepartmentData);
		Catel.Argument.IsNotNull(()=> GkCommandFactory);
		Catel.Argument.IsNotNull(()=> RealCommand);

		m_RealCommand = RealCommand;
		m_DepartmentData = DepartmentData;

		// The built command is both assigned to Command and registered; a forbidden run goes to
		// ReactionOnForbiddenAdditionalCommand.
		RegisterCommand(Command = GkCommandFactory
			.CreateCommand(OnExecute, "DoAddGoodsByDepartmentCommand")
			.CanExecute(OnCanExecute, ReactionOnForbiddenAdditionalCommand)
			.Build());
	}

	private Result OnCanExecute()
	{
		 // When the shared command is blocked, its tip, or the default Result if it has none,
		 // becomes the reason shown for this entry.
		 return m_RealCommand.CanExecute() ? (Result)TResCodes.Ok : m_RealCommand.Tip.GetValueOrDefault();
	}

	private Result OnExecute()
	{
		m_RealCommand.Execute(m_DepartmentData.Id);

		// Raised only after Execute returns; the shared command's own result is not inspected, so
		// Ok is always reported.
		RaiseInvoked();
		return TResCodes.Ok;
	}

	/// <summary>
	/// Exposes the department name for the entry's label.
	/// </summary>
	public IValue<string> DepartmentName {get { return m_DepartmentData.Name; }}
}


}
