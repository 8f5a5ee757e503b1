/*
 * Provides the description-document screen for office stores by fixing the generic base to the
 * store types, the store description list and the catalogs-stores screen type.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Stores
{
	public class StoreDescriptionDocumentScreen : DescriptionDocumentScreen<COfficeStore, IStoreDescriptionDocument, IStore>, IStoreDescriptionDocumentScreen
	{
		/// <summary>
		/// Adds nothing beyond forwarding its arguments to the base.
		/// </summary>
		public StoreDescriptionDocumentScreen(IStoreDescriptionList StoreManager, IGasKitNavigation GasKitNavigation,
			ILog Log)
			: base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_STORES, StoreManager, Log)
		{
		}
	}
}
