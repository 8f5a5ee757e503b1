namespace ObraLix.Json.Events
{
    public interface IBasketCreationEventData : IJsonEventData
    {
        /// <summary>
        /// Номер корзины
        /// </summary>
        int? Basket{ get; }

        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }
    }
}
