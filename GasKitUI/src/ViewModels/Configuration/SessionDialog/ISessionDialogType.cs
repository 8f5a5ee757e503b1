using ObraLix.ViewModels.Configuration.SessionDialog;

namespace GasKitUI.ViewModels.Configuration.SessionDialog
{
    /// <summary>
    /// Источник вида диалога сеанса конфигурирования (для данных времени разработки).
    /// </summary>
    public interface ISessionDialogType
    {
        SessionDialogType SessionDialogType { get; }
    }
}
