using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Открытие очереди для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeBasketCreationEventInfoViewModel {
		/// <summary>
		/// Same sample data as the queue closing model: basket 3, an open time of the current
		/// moment, and a comment.
		/// </summary>
		public DesignTimeBasketCreationEventInfoViewModel() {
			Basket = new Id<CBasket>(3);
			// DateTime.Now is wrapped as a nullable DateTime inside IValue, matching the bound
			// property type.
			BasketOpenTime = new DummyValue<DateTime?>(DateTime.Now);
			Comment = "asdasd";
		}
		public Id<CBasket> Basket { get; private set; }
		public IValue<DateTime?> BasketOpenTime { get; private set; }
		public string Comment { get; private set; }
	}
}
