namespace ObraLix.Json.Events
{
    public interface IErrorEventData : IJsonEventData
    {
        /// <summary>
        /// Код ошибки
        /// </summary>
        int Code{ get; }

        /// <summary>
        /// Текст сообщения
        /// </summary>
        string Text{ get; }
    }
}
