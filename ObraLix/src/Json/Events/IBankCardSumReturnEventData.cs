namespace ObraLix.Json.Events
{
    public interface IBankCardSumReturnEventData : IJsonEventData
    {
        /// <summary>
        /// Идентификатор корзины, к которой привязан запрос
        /// </summary>
        int? Basket{ get; set; }

        /// <summary>
        /// Ид эквайринг-терминала
        /// </summary>
        int BankCardTerminalId{ get; set; }

        /// <summary>
        /// Ид типа оплаты
        /// </summary>
        int PayModeId{ get; set; }

        /// <summary>
        /// Сумма отмененной транзакции
        /// </summary>
        double? NewSum{ get; set; }

        /// <summary>
        /// Сумма изменения
        /// </summary>
        double? OldSum{ get; set; }

        /// <summary>
        /// Номер карты (последние 4 цифры)
        /// </summary>
        string CardNumber{ get; set; }

        /// <summary>
        /// Идентификатор транзакции оплаты данном приложении 10 Числовых символов, с ведущими нулями. Формируется по кругу от 0 до 9999999999
        /// </summary>
        string TransactionId{ get; set; }

        /// <summary>
        /// Дополнительная информация, для ФР это идентификатор транзакции формата YYMMDDХХХXXXX где:
        /// 
        /// YYMMDД-дата
        /// 
        /// ХХХ - обозначение POS-терминала
        /// 
        /// XXXX - трасса транзакции
        /// 
        /// Если значение id - четырехзначное число вида eee – эквайринг, то для DUET формируется строка вида:
        /// 
        /// “API EMPTY OPERATION. Token:”+id=eee+ker.ps()+ker.glo(‘PAY_STAMP’);
        /// 
        /// Для Terminus формируется строка вида:
        /// 
        /// “Operation: 13. CodeProc:”+id=eee+ker.ps()+ker.glo(‘PAY_STAMP’)
        /// </summary>
        string AdditionalData{ get; set; }
    }
}
