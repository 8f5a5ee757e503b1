using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Закрытие очереди для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeBasketClosingEventInfoViewModel {
		/// <summary>
		/// BasketOpenTime uses DateTime.Now, so the shown time is whenever the designer created the
		/// model and changes on each reload.
		/// </summary>
		public DesignTimeBasketClosingEventInfoViewModel() {
			// Basket uses the typed Id<CBasket>, which keeps it separate from ids of other kinds.
			Basket = new Id<CBasket>(3);
			BasketOpenTime = new DummyValue<DateTime?>(DateTime.Now);
			Comment = "asdasd";
		}
		public Id<CBasket> Basket { get; private set; }
		public IValue<DateTime?> BasketOpenTime { get; private set; }
		public string Comment { get; private set; }
	}
}
