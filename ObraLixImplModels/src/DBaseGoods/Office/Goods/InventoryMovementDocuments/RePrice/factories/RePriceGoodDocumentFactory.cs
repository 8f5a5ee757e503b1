namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories
{
	using System.Diagnostics.CodeAnalysis;
	using VelveTo.Office.Goods.InventoryMovementDocuments;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.impl;

	/// <summary>
	/// RePriceGoodDocumentFactory implementation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RePriceGoodDocumentFactory : GoodDocumentFactory<IRePriceGoodDocument, IRePriceGoodDocumentItem, IGkRepriceDocumentItem, IGkRepriceDocument, IGkRepriceDocumentManager, IRePriceGoodDocumentItemFactory>, IRePriceGoodDocumentFactory
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RePriceGoodDocumentFactory"/> class.
		/// </summary>
		public RePriceGoodDocumentFactory(IRePriceGoodDocumentItemFactory RePriceGoodDocumentItemFactory)
			: base(typeof(RePriceGoodDocument), RePriceGoodDocumentItemFactory)
		{
		}

		#endregion
	}
}
