namespace ObraLix.Json.Events
{
    public interface IConfirmationEventData : ObraLix.Json.Events.IJsonEventData
    {
        /// <summary>
        /// Код подтверждения
        /// </summary>
        int Code{ get; }

        /// <summary>
        /// Ответ
        ///     0 - Продолжить
        ///     1 - Отмена
        /// </summary>
        int Answer{ get; }

        /// <summary>
        /// Текст сообщения
        /// </summary>
        string Text{ get; }
    }
}
