using LibCoreCli;
using CoreCli;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о ошибке отправки запроса проверки принудительной марки товаров с использованием кода маркировки
    /// </summary>
    public interface IGkForcedMarkedCodeCheckErrorParams
    {
        // Ошибка
        Result GetError(IUpdatableValue<Result?> Value);

    }
}
