/*
 * Adds one keyboard shortcut to the level meter configurator: Insert runs the view model's AddItem
 * command, with no hint shown and no focus condition.
 */
using CoreCli.Log;

using GasKitUI.Views.Configuration.LevelMeter;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration.LevelMeter;

using LibCsServices.KeyboardNavigation.KeyboardControl;


namespace GasKitUI.KeyboardNavigation.Handlers
{
	class LevelMeterNavigationHandler : GasKitNavigationHandler<LevelMeterConfiguratorView, LevelMeterConfiguratorViewModel>
	{
		public LevelMeterNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{

		}


		/// <summary>
		/// The hot-keys manager argument is unused; registration goes through the base class's
		/// NewTriggerAdder.
		/// </summary>
		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterAddLevelMeterTrigger();
		}

		private void RegisterAddLevelMeterTrigger()
		{
			using (var Trigger = NewTriggerAdder("AddLevelMeter")
				.ForHotKey(Keys.Insert)
				.WithNoHint()
				.Build())
			{
				Trigger.DoCommand(Vm => Vm.AddItem);
			}
		}
	}
}
