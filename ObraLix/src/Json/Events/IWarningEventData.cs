namespace ObraLix.Json.Events
{
    public interface IWarningEventData : ObraLix.Json.Events.IJsonEventData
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
