using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	/// <summary>
	/// Интерфейс обновляемых значений для скидки
	/// </summary>
	interface IDiscountInfoUpdatable
	{
		/// <summary>
		/// Обновляемое значение скидки в валюте.
		/// </summary>
		IUpdatableValue<MeasureData<ISum>> ValueUpdatable { get; }

		/// <summary>
		/// Обновляемое значение скидки в процентах.
		/// </summary>
		IUpdatableValue<MeasureData<IDiscount>> PercentUpdatable { get; }
	}
}
