namespace ObraLix.Json.Events
{
    public interface IBillAcceptEventData : IJsonEventData
    {
        /// <summary>
        /// Идентификатор корзины, к которой привязан запрос
        /// </summary>
        int? Basket{ get; set; }

        /// <summary>
        /// Идентификатор купюроприемника
        /// </summary>
        int? BillAcceptorId{ get; set; }

        /// <summary>
        /// Идентификатор валюты
        /// </summary>
        int? Currency{ get; set; }

        /// <summary>
        /// Курс
        /// </summary>
        double? Rate{ get; set; }
    }
}
