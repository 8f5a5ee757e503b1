/*
 * Exposes a fuel-limit card to the view by returning the wrapped card's own value objects. These
 * include an available quantity and a restriction flag instead of prices or discounts.
 */
using Catel;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode
{
	public class FuelFundCardViewModel : GkViewModelBase
	{
		private readonly IFuelFundCard m_FuelFundCard;

		public FuelFundCardViewModel(
				IFuelFundCard FuelFundCard)
		{
			m_FuelFundCard = FuelFundCard;
			// Catel's check throws ArgumentNullException for a null card, so no view model is
			// built around a missing card.
			Argument.IsNotNull(() => FuelFundCard);
		}

		public IValue<string> CardNumber
		{
			get { return m_FuelFundCard.CardNumber; }
		}

		public IValue<bool> IsCash
		{
			get { return m_FuelFundCard.IsCash; }
		}

		public IValue<string> GncGroupName
		{
			get { return m_FuelFundCard.GncGroupName; }
		}

		public IQuantity AmountAvailable
		{
			get { return m_FuelFundCard.AmountAvailable; }
		}

		public IValue<bool> IsRestricted
		{
			get { return m_FuelFundCard.IsRestricted; }
		}

		public IValue<string> FuelKindName
		{
			get { return m_FuelFundCard.FuelKindName; }
		}
	}
}
