using System.Collections.ObjectModel;
namespace ObraLix.Models.Pos.Common
{
    /// <summary>
    /// Интерфейс менеджера конфигурационной инфо
    /// </summary>
    public interface IConfigurationInfoManager : Catel.Data.IModel, System.IDisposable
    {
        /// <summary>
        /// Блокирующий объект готовности подсистемы ассесс-менеджера к работе
        /// </summary>
        CoreCs.Values.common.Value.IValue<bool> IsAccessManagerAgentReady { get; }

        /// <summary>
        /// Поиск пользователя по его Id
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        Models.Sys.IUser FindUser(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> UserId);

        /// <summary>
        /// Коллекция пользователей (список назначенных на автозаправку пользователей)
        /// </summary>
        ObservableCollection<Models.Sys.IUser> Users { get; }

        /// <summary>
        /// Коллекция доступных для обозрения пользователей 
        /// (зависит от того, что просматривает пользователь - это либо все имеющиеся пользователи,
        /// либо только пользователи текущего раб.места)
        /// </summary>
        ObservableCollection<Models.Sys.IUser> AllUsers { get; }

        /// <summary>
        /// Коллекция раб.мест
        /// </summary>
        ObservableCollection<Models.Sys.IWorkPlaceInfo> WorkPlaces { get; }
    }
}
