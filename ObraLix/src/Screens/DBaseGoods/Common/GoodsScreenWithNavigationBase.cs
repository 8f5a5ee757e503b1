/*
 * Adds a required navigation service to the goods screen base, for derived goods screens that move
 * between screens.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using Catel;

namespace ObraLix.Screens.DBaseGoods.Common
{
	public class GoodsScreenWithNavigationBase : GoodsScreenBase
	{
		/// <summary>
		/// The permission-less base constructor is used, so these screens pass a null permission to
		/// the screen base.
		/// </summary>
		protected GoodsScreenWithNavigationBase(IDBaseGoodsManager DBaseGoodsManager,
		                                        IGasKitNavigation GasKitNavigation,
		                                        UiScreens UiScreen,
		                                        ILog Log)
			: base(DBaseGoodsManager, UiScreen, Log)
		{
			// Rejects a null navigation service at construction.
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			this.GasKitNavigation = GasKitNavigation;
		}

		protected IGasKitNavigation GasKitNavigation {get; set;}
	}
}
