/*
 * Registers the keyboard triggers for the departments catalog screen, mapping keys and global user
 * actions to commands on its view model. DoUpdate, the override of the base handler's hook, runs
 * six registrations in turn, each adding one named trigger. Enter and Esc act only while focus is
 * inside the items grid, and they split on whether that grid is editing. The save/apply, reset,
 * add-item and remove-item actions are each tied to a view model control and run the matching
 * command with no further condition.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Departments;
using GasKitUI.Views.Pos.Office.Catalogs.Departments;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
	/// <summary>
	/// Обработчик событий
	/// </summary>
	internal class DepartmentsCatalogNavigationHandler :
		GasKitNavigationHandler<
			DepartmentsCatalogView,
			DepartmentsDescriptionDocumentScreenViewModel>
	{
		#region Constructors

		/// <summary>
		/// public
		/// </summary>
		/// <param name="HotKeysManager">HotKeysManager</param>
		/// <param name="Log">Log</param>
		public DepartmentsCatalogNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
			: base(HotKeysManager, Log)
		{

		}
		#endregion

		#region Methods

		/// <summary>
		/// Обновить горячие клавиши
		/// </summary>
		/// <param name="HotKeysManager">HotKeysManager</param>
		#region Code
		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			// Only the two key triggers depend on the grid's editing state; the four action
			// triggers that follow carry no focus or editing condition.
			RegisterStartEditingCommand();
			RegisterCancelEditingCommand();
			RegisterApplyDocumentTrigger();
			RegisterCancelDocumentTrigger();
			RegisterAddItemTrigger();
			RegisterRemoveItemTrigger();
		}
		#endregion

		/// <summary>
		/// Начать редактирование
		/// </summary>
		#region Code
		private void RegisterStartEditingCommand()
		{
			// Enter is bound with no hint. It fires only while focus is within the items grid and
			// the grid is not already editing, and then it runs StartEditing.
			using (var builder = NewTriggerAdder("StartEditing")
					.ForHotKey(Keys.Enter)
					.WithNoHint()
					.Build())
			{
				// The conditions and the command are attached inside the using block, before the
				// built trigger adder is disposed.
				builder
					.WhenFocusWithin(x => x.departmentsCatalogItemsDataGrid)
					.WhenTrue(view => !view.departmentsCatalogItemsDataGrid.IsEditing, "WhenNotEditing")
					.DoCommand(x => x.StartEditing);
			}
		}
		#endregion

		/// <summary>
		/// Отменить редактирование
		/// </summary>
		#region Code
		private void RegisterCancelEditingCommand()
		{
			// Esc mirrors the Enter trigger with the same focus condition but the opposite editing
			// test, so CancelEditing runs only while an edit is in progress.
			using (var builder = NewTriggerAdder("CancelEditing")
					.ForHotKey(Keys.Esc)
					.WithNoHint()
					.Build())
			{
				builder
					.WhenFocusWithin(x => x.departmentsCatalogItemsDataGrid)
					.WhenTrue(view => view.departmentsCatalogItemsDataGrid.IsEditing, "WhenEditing")
					.DoCommand(x => x.CancelEditing);
			}
		}
		#endregion

		/// <summary>
		/// Применить документ
		/// </summary>
		#region Code
		private void RegisterApplyDocumentTrigger()
		{
			// Tied to the global save/apply action and the ApplyDocument control, and marked
			// persistent, unlike the add and remove triggers.
			using (var builder = NewTriggerAdder("DepartmentsCatalogApplyDocument")
				.ForAction(TUserActions.UAGlobalSaveApply)
				.ForControl(m => m.ApplyDocument)
				.IsPersistent()
				.Build())
			{
				builder
					.DoCommand(x => x.ApplyDocument);
			}
		}
		#endregion

		/// <summary>
		/// Отменить документ
		/// </summary>
		#region Code
		private void RegisterCancelDocumentTrigger()
		{
			// The global reset action and the CancelDocument control run DiscardDocument, not a
			// command named after the control.
			using (var builder = NewTriggerAdder("DepartmentsCatalogCancelDocument")
				.ForAction(TUserActions.UAGlobalResetInput)
				.ForControl(m => m.CancelDocument)
				.IsPersistent()
				.Build())
			{
				builder
					.DoCommand(x => x.DiscardDocument);
			}
		}
		#endregion

		/// <summary>
		/// Добавить позицию
		/// </summary>
		#region Code
		private void RegisterAddItemTrigger()
		{
			// Set only by action and control, with no focus or editing test, so it applies
			// wherever the handler is active.
			using (var builder = NewTriggerAdder("AddItem")
				.ForAction(TUserActions.UASystemAddItem)
				.ForControl(m => m.AddItem)
				.Build())
			{
				builder
					.DoCommand(x => x.AddItem);
			}
		}
		#endregion

		/// <summary>
		/// Удалить позицию
		/// </summary>
		#region Code
		private void RegisterRemoveItemTrigger()
		{
			// Like the add trigger, this one is not marked persistent and has no conditions.
			using (var builder = NewTriggerAdder("RemoveItem")
				.ForAction(TUserActions.UASystemRemoveItem)
				.ForControl(m => m.RemoveItem)
				.Build())
			{
				builder
					.DoCommand(x => x.RemoveItem);
			}
		}
		#endregion
		#endregion
	}
}
