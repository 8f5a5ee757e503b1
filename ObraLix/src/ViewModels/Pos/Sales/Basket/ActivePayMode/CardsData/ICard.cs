namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData
{
	/// <summary>
	/// Данные карты SolroZo, показываемые в активном способе оплаты (счёт, скидка, топливный или денежный фонд, локальная карта).
	/// </summary>
	public interface ICard : System.IDisposable
	{
	}
}
