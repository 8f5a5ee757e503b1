namespace ObraLix.Models.AccessManager
{
  using CoreCli;
  using CoreCli.Log;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.AccessManager;
  using ObraLix.Models.Common;
  using ObraLix.Models.Sys;
  using ObraLix.Models.TheChief;
  using System.Collections.ObjectModel;

  /// <summary>
  /// Менеджер доступов
  /// </summary>
  public interface IAccessManager : IUserInfo, System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Изменился список пользователей
    /// </summary>
    event System.EventHandler UsersListChanged;

    /// <summary>
    /// Вошёл пользователь
    /// </summary>
    event System.EventHandler<UserUpdateEventArgs>? LoggedIn;

    /// <summary>
    /// Вышел пользователь
    /// </summary>
    event System.EventHandler<UserUpdateEventArgs>? LoggedOut;

    /// <summary>
    /// Произошла смена пользователя
    /// </summary>
    event System.EventHandler<UserUpdateEventArgs>? UserChanged;

    /// <summary>
    /// Изменился идентификатор рабочего места
    /// </summary>
    event System.EventHandler? WorkPlaceIdChanged;

    /// <summary>
    /// Изменился список разрешений для текущего пользователя
    /// </summary>
    event System.EventHandler AccessListChanged;

    /// <summary>
    /// Токен пользователя
    /// </summary>
    IValue<Id<CUserToken>> UserToken { get; }

    /// <summary>
    /// Идентификатор текущего РМ
    /// </summary>
    IValue<Id<CWorkPlace>> WorkPlaceId { get; }

    /// <summary>
    /// Признак готовности агента
    /// </summary>
    IValue<bool> IsAgentReady { get; }

    /// <summary>
    /// Признак запуска агента
    /// </summary>
    new IValue<bool> IsAgentRunning { get; }

    /// <summary>
    /// Пользователи, вошедшие в систему
    /// </summary>
    ObservableCollection<IUser> Users { get; }

    /// <summary>
    /// Список пользователей
    /// </summary>
    ObservableCollection<IUser> AllUsers { get; }

    /// <summary>
    /// Запустить агента
    /// </summary>
    /// <returns>Результат выполнения</returns>
    Result StartAgent();

    /// <summary>
    /// Остановить агента
    /// </summary>
    /// <returns>Результат выполнения</returns>
    Result StopAgent();

    /// <summary>
    /// Выход пользователя из системы по токену
    /// </summary>
    /// <param name="UserToken">Токен пользователя</param>
    /// <returns>Результат выполнения</returns>
    Result UserLogOff(Id<CUserToken> UserToken);

    /// <summary>
    /// Вход пользователя в систему
    /// </summary>
    /// <param name="Login">Логин</param>
    /// <param name="Password">Пароль</param>
    /// <returns>Результат выполнения</returns>
    Result UserLogin(string Login, string Password);

    /// <summary>
    /// Проверить, есть ли уже кто-либо в рабочей области
    /// </summary>
    /// <returns>
    /// Результат проверки
    /// </returns>
    bool IsWorkplaceEmpty();

    /// <summary>
    /// Найти пользователя по идентификатору
    /// </summary>
    /// <param name="Id">Идентификатор</param>
    /// <returns>
    /// Найденный пользователь
    /// </returns>
    IUser? FindUser(Id<CUser> Id);

  }
}
