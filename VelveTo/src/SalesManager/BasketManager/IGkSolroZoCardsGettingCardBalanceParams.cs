using LibCoreCli;
using CoreCli;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования об отправке запроса об остатках на карте ГАЗПРОМкарт
    /// </summary>
    public interface IGkSolroZoCardsGettingCardBalanceParams
    {
        // Номер карты
        Result GetCardNumber(IUpdatableValue<string> Value);

    }
}
