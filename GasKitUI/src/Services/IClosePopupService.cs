namespace GasKitUI.Services
{
    /// <summary>
    /// Сервис, закрывающий открытые попапы по сообщениям (регистрируется в IoC при запуске).
    /// </summary>
    public interface IClosePopupService
    {
    }
}
