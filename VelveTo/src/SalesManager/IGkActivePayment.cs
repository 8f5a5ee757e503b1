using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace VelveTo.SalesManager
{
    /// <summary>
    /// Описывает поля всех типов оплат продажи
    /// </summary>
    /// документ оплаты это один из типов CPaymentIncome (может поменяться потом)
    /// после его аннулирования в ПФ нужно аннулить как минимум этот документ
    /// с другими существущими типами документов по оплате
    public interface IGkActivePayment
    {
        /// <summary>
        /// Cоотношение платежа к документу передаваому в ПФ
        /// </summary>
        /// <returns></returns>
        Id<CPaymentIncome> GetPaymentId();

        /// <summary>
        /// Все типы оплат и карт привязаны к платежному режиму пользователя и одному терминалу из кассы
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value);
        Result GetPayModeId(IUpdatableValue<Id<CPayMode>> Value);

        /// <summary>
        /// Нормальный налл, если не определен однозначно тип
        /// </summary>
        /// <returns></returns>
        Result IsPaymentMoneyCash(IUpdatableValue<bool?> Value);
        Result IsPaymentMoneyNonCash(IUpdatableValue<bool?> Value);
        Result IsPaymentBonuses(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Некоторые оплаты требуют авторизации в ПЦ
        /// Если Да - поддерживают процесс авторизации в ПЦ - IGkActivePaymentAgent         
        /// </summary>
        /// <returns></returns>
        /// Пиклист - (ПФ-СТЭК) - авторизованные типы
        /// bank card     = 1002
        /// fuel business = 1004
        /// solrozo cards  = 2001
        Result IsPaymentNeedAuthorizing(IUpdatableValue<bool> Value);

        /// <summary>
        /// для прописывания в ПФ 
        /// </summary>
        Result IsPaymentAuthorized(IUpdatableValue<bool?> Value);
         
        Result IsPaymentCanChange(IUpdatableValue<bool?> Value);
        Result IsPaymentCanRemove(IUpdatableValue<bool?> Value);

        void IsPaymentValueByUserInput(IUpdatableValue<bool> Value);

        void GetPaymentSum(IUpdatableValue<MeasureData<ISum>>  Value);
        Result GetBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value);
        void GetPaymentBonusCount(IUpdatableValue<MeasureData<ISum>> Value);
        void GetPaymentBonusPrice(IUpdatableValue<MeasureData<IPrice>> Value);
    }
}
