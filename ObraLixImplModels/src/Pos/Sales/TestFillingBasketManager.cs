using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Pos.Sales;


namespace ObraLixImpl.Models.Pos.Sales
{
	/// <summary>
	/// Class to manage basket collection and operation with it (such as create or remove basket).
	/// Specialiased for test filling baskets.
	/// </summary>
	internal class TestFillingBasketManager : ServiceBasketManagerBase, ITestFillingManager
	{
		public TestFillingBasketManager(ISalesBasketManager SalesBasketManager, ILog Log)
			: base(SalesBasketManager, Log) {}

		/// <summary>
		/// Задаем новую корзину при необходимости
		/// </summary>
		public Result CreateTestFilling(Id<CPump> PumpId, out Id<CBasket> BasketId)
		{
			return CreateBasket(out BasketId, () => BasketFactory(PumpId));
		}

		CreateBasketResult BasketFactory(Id<CPump> PumpId)
		{
			Id<CBasket> basketId;
			var result = m_SalesBasketManager.CreateTestFillingBasket( PumpId, out basketId);
			return new CreateBasketResult(result, basketId);
		}

		protected override Result CanNotCreateNewBasketResult()
		{
			return (Result)unchecked((ResCode)0xE4020070);
		}

		protected override bool BasketPredicate(IBasket Basket)
		{
			return Basket.IsBasketForTestFilling.Value;
		}
	}
}
