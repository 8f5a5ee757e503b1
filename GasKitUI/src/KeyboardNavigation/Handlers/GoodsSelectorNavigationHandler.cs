/*
 * Gives the goods selector keyboard control with fixed keys rather than configurable actions.
 * Enter selects goods, Esc goes back, and Up and Down step through items. All four triggers are
 * built with no hint. Only the arrow triggers allow key repeat and carry a focus condition.
 */
using CoreCli.Log;

using GasKitUI.Views.Pos.Sales.Basket.GoodsSelector;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket;

using LibCsServices.KeyboardNavigation.KeyboardControl;


namespace GasKitUI.KeyboardNavigation.Handlers
{
	class GoodsSelectorNavigationHandler : GasKitNavigationHandler<GoodsSelectorControl, GoodsSelectorViewModel>
	{
		public GoodsSelectorNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{

		}


		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterGoodsSelectTrigger();
			RegisterNextItemTrigger();
			RegisterPreviousItemTrigger();
			RegisterBackTrigger();
		}


		private void RegisterBackTrigger()
		{
			using (var Trigger = NewTriggerAdder("Back")
				.ForHotKey(Keys.Esc)
				.WithNoHint()
				.Build())
			{
				Trigger.DoCommand(x => x.Back);
			}
		}

		private void RegisterPreviousItemTrigger()
		{
			// Up repeats while held, but fires only while focus is within SearchQueryControl.
			using (var Trigger = NewTriggerAdder("PreviousItem")
				.ForHotKey(Keys.Up, IsRepeatAllowed: true)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusWithin("SearchQueryControl");
				Trigger.DoCommand(x => x.PreviousItem);
			}
		}

		private void RegisterNextItemTrigger()
		{
			using (var Trigger = NewTriggerAdder("NextItem")
				.ForHotKey(Keys.Down, IsRepeatAllowed: true)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusWithin("SearchQueryControl");
				Trigger.DoCommand(x => x.NextItem);
			}
		}

		private void RegisterGoodsSelectTrigger()
		{
			// Enter has no focus condition, unlike the arrow triggers, so only the key itself
			// decides whether SelectGoods runs.
			using (var Trigger = NewTriggerAdder("GoodsSelect")
				.ForHotKey(Keys.Enter)
				.WithNoHint()
				.Build())
			{
				Trigger.DoCommand(x => x.SelectGoods);
			}
		}
	}
}
