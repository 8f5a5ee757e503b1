using LibCoreCli;
using CoreCli;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о истекшем периоде ожидания ответа от провайдера в ходе операции считывания карты клиента
    /// </summary>
    public interface IGkCardReadingExpiredParams
    {
        // Номер карты
        Result GetCardNumber(IUpdatableValue<string> Value);

    }
}
