namespace ObraLix.Services.GkStatus
{
    /// <summary>
    /// Сервис предназначенный для работы со статусной панелью главного окна
    /// </summary>
    public interface IGasKitStatusService
    {
        void ShowStatus(MessageData<GkEvents> Message);

        string GetFormattedString(MessageData<GkEvents> Data);

        void HideStatus(MessageData<GkEvents> MessageData);
    }
}
