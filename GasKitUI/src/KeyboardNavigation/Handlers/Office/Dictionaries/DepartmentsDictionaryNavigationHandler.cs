/*
 * Binds keyboard input on the departments dictionary view to commands of its list view model. The
 * base class calls DoUpdate, which registers three groups of triggers in turn. Each trigger is
 * described with a builder from NewTriggerAdder and then pointed at a view-model command. The Down
 * and Up keys move through the list. A shared start/resume editing action is tied to two separate
 * buttons.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Departments;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Dictionaries
{
	internal class DepartmentsDictionaryNavigationHandler : GasKitNavigationHandler<Views.Pos.Office.Dictionaries.Departments.DepartmentsDictionaryView, DepartmentListViewModel>
	{

		#region constructor


		public DepartmentsDictionaryNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
			: base(HotKeysManager, Log)
		{
		}
		#endregion

		/// <summary>
		/// Each helper builds its own trigger through the base class's NewTriggerAdder, so the
		/// manager passed in is not needed here.
		/// </summary>
		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterNextItemTrigger();
			RegisterPrevItemTrigger();
			RegisterStartEditingTrigger();
		}

		/// <summary>
		/// Repeat is allowed, so holding Down keeps stepping forward. WithNoHint leaves this key
		/// without a shown hint.
		/// </summary>
		private void RegisterNextItemTrigger()
		{
			using TriggerAdder<Views.Pos.Office.Dictionaries.Departments.DepartmentsDictionaryView, DepartmentListViewModel, TUserActions> nextItemTrigger =
				NewTriggerAdder("NextItem")
					.ForHotKey(Keys.Down, IsRepeatAllowed: true)
					.WithNoHint()
					.Build();

			// DoCommand runs while the adder is still in scope. The using declaration disposes it
			// only when the method returns.
			nextItemTrigger.DoCommand(Vm => Vm.NextItem);
		}

		/// <summary>
		/// Mirrors the next-item trigger on the Up key, with repeat enabled and no hint.
		/// </summary>
		private void RegisterPrevItemTrigger()
		{
			using TriggerAdder<Views.Pos.Office.Dictionaries.Departments.DepartmentsDictionaryView, DepartmentListViewModel, TUserActions> prevItemTrigger =
				NewTriggerAdder("PrevItem")
					.ForHotKey(Keys.Up, IsRepeatAllowed: true)
					.WithNoHint()
					.Build();

			prevItemTrigger.DoCommand(Vm => Vm.PrevItem);
		}

		private void RegisterStartEditingTrigger()
		{
			// Both editing triggers use the same action with repeat off. They differ only in the
			// button they are tied to and the command they run. The explicit block disposes this
			// adder before the second one is built.
			using (TriggerAdder<Views.Pos.Office.Dictionaries.Departments.DepartmentsDictionaryView, DepartmentListViewModel, TUserActions> continueEditingTrigger =
				NewTriggerAdder("ContinueEditing")
					.ForAction(TUserActions.UACommonStartResumeEditing, IsRepeatAllowed: false)
					.ForControl(x => x.continueEditingBtn)
					.Build())
			{
				continueEditingTrigger.DoCommand(x => x.OpenEditingDocument);
			}

			using TriggerAdder<Views.Pos.Office.Dictionaries.Departments.DepartmentsDictionaryView, DepartmentListViewModel, TUserActions> startEditingTrigger =
				NewTriggerAdder("StartEditing")
					.ForAction(TUserActions.UACommonStartResumeEditing, IsRepeatAllowed: false)
					.ForControl(x => x.startEditingBtn)
					.Build();
			// The start button opens the catalog document, while the continue button above opens
			// the editing document.
			startEditingTrigger.DoCommand(x => x.OpenCatalogDocument);
		}
	}
}
