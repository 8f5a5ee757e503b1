/*
 * Selector of additional cards; AllCards is its only value.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public enum AdditionalCardsSelector
	{
		AllCards,
	}
}
