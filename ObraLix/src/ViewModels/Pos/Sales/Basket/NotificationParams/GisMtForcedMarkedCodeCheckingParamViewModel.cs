using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	/// <summary>
	/// Класс, реализующий наименование продукта после сканирования КМ продукта, с обязательной проверной ТМ и после успешного сканирования выводим краткое наименование сканируемого товара.
	/// </summary>
	public class GisMtForcedMarkedCodeCheckingParamViewModel : BaseNotificationParamViewModel<IGisMtForcedMarkedCodeCheckingParam>
	{
		// --- Fields region ---//

		private readonly ISalesGoodsManager m_GoodsManager;
		private readonly EditableValue<string> m_MarkedGoodsName = new EditableValue<string>();

		//---- Ctors region ----//

		public GisMtForcedMarkedCodeCheckingParamViewModel(IGisMtForcedMarkedCodeCheckingParam Params, ISalesGoodsManager GoodsManager, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
			if (null == Basket)
				return;

			m_GoodsManager = GoodsManager;
			InitGoodsName(Params);
		}

		//---- Prop region ----//

		/// <summary>
		/// Наименование товара, в котором происходит ошибка
		/// </summary>
		public IValue<string> MarkedGoodsName
		{
			get { return m_MarkedGoodsName; }
		}

		//---- Private methods region ----//

		private void InitGoodsName(IGisMtForcedMarkedCodeCheckingParam Params)
		{
			FindSalesParams(Params);
		}

		private void FindSalesParams(IGisMtForcedMarkedCodeCheckingParam Params)
		{
			RegisterDisposable(new ObservableCollectionItemIdMapper<IPurchase, CPurchase>(Params.PurchaseId, NullGoodsPurchase.Instance, Purchase =>
			{
				var goodsPurchase = Purchase as IGoodsPurchase;
				if (goodsPurchase != null)
				{
					RegisterDisposable(new ManagerBasedItemMapper<IGoods, CGoods>(goodsPurchase.GoodsId, NullGoods.Instance,
						GoodsObj => m_MarkedGoodsName.Value = GoodsObj.Name, m_GoodsManager));
				}
			}, Basket.Purchases));
		}
	}
}
