using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о возникновении ошибки во время процесса проверки принудительной маркировки на ГИС МТ
    /// </summary>
    public interface IGkErrorOccuredWhileGisMtCheckParams
    {
        // Идентификатор главной покупки
        Id<CPurchase>
            GetPurchaseId();

        // Код ошибки операции
        Result GetErrorResult(IUpdatableValue<Result?> Value);

        // Текст сообщения об ошибке операции
        Result GetErrorMessage(IUpdatableValue<string> Value);

    }
}
