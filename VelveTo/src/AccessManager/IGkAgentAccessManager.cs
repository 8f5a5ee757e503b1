using System;
using VelveTo.Authorization;
using CoreCs.BaseTypes;
using CoreCli;
using System.Runtime.InteropServices;

namespace VelveTo.AccessManager
{
    /// <summary>
    /// Менеджер доступа к рабочему месту.
    /// Используется для учета доступа пользователей и режимов работы рабочих мест.
    /// </summary>
    public interface IGkAgentAccessManager : IGkAgent<AccessManagerUpdateArg>
    {
        /// <summary>
        /// Извещает зрителей о том, что изменились разрешения для пользователя
        /// на рабочем месте или состав пользователей.
        /// </summary>
        event EventHandler AccessListChanged;

        /// <summary>
        /// Извещает зрителей, что на этом рабочем месте в систему вошел пользователь.
        /// </summary>
        event EventHandler<UserStateUpdatedArg> UserLoggedIn;

        /// <summary>
        /// Извещает зрителей, что на этом рабочем месте из системы вышел пользователь.
        /// </summary>
        event EventHandler<UserStateUpdatedArg> UserLoggedOut;

        /// <summary>
        /// Извещает зрителей, что на этом компьютере изменился пользователь.
        /// </summary>
        event EventHandler<UserStateUpdatedArg> UserChanged;

        /// <summary>
        /// Извещает зрителей, что на этом компьютере изменился идентификатор рабочего места.
        /// </summary>
        event EventHandler WorkPlaceIdChanged;

        /// <summary>
        /// Устанавливает рабочее место, относительно которого будут работать запросы пользователей.
        /// </summary>
        /// <param name="WorkPlaceId">Рабочее место на которое нужно переключиться.</param>
        void SetPrefferedWorkPlace(Id<CWorkPlace> WorkPlaceId);

        /// <summary>
        /// Начинает обновление списка пользователей. После начала обновления получение данных списков
        /// будет выполнятся после проведения всех обновлений.
        /// </summary>
        /// <returns>Результат операции.</returns>
        Result BeginUsersUpdate();

        /// <summary>
        /// Заканчивает обновление списка пользователей. После изменения списков, будет
        /// сгенерировано событие об изменении списков. После окончания обновления получение
        /// данных будет выполняться непосредственно в списки.
        /// </summary>
        /// <returns>Результат операции.</returns>
        Result EndUsersUpdate();

        /// <summary>
        /// Возвращет количество пользователей, работающих на данном рабочем месте.
        /// </summary>
        /// <returns>Количество пользователей.</returns>
        UInt32 GetAvailableUsersCount();

        /// <summary>
        /// Возвращет пользователя, работающего на данном рабочем месте.
        /// </summary>
        /// <param name="Index">Номер пользователя.</param>
        /// <returns>Пользователь.</returns>
        IGkAccessManagerUser GetAvailableUser(UInt32 Index);

        /// <summary>
        /// Возвращет количество пользователей, работающих на любом рабочем месте.
        /// </summary>
        /// <returns>Количество пользователей.</returns>
        UInt32 GetTotalUsersCount();

        /// <summary>
        /// Возвращет пользователя, работающего на любом рабочем месте.
        /// </summary>
        /// <param name="Index">Номер пользователя.</param>
        /// <returns>Пользователь.</returns>
        IGkAccessManagerUser GetTotalUser(UInt32 Index);

        /// <summary>
        /// Ищет пользователя на данном рабочем месте.
        /// </summary>
        /// <param name="UserId">Идентификатор разыскиваемого пользователя.</param>
        /// <returns>Найденный пользователь или null если пользователь не найден.</returns>
        IGkAccessManagerUser GetAvailableUserById(Id<CUser> UserId);

        /// <summary>
        /// Ищет пользователя на любом рабочем месте системы.
        /// </summary>
        /// <param name="UserId">Идентификатор разыскиваемого пользователя.</param>
        /// <returns>Найденный пользователь или null если пользователь не найден.</returns>
        IGkAccessManagerUser GetTotalUserById(Id<CUser> UserId);

        /// <summary>
        /// Запрашивает разрешение входа пользователя в систему с регистрацией
        /// его в активной сессии.
        /// </summary>
        /// <param name="Login">Имя пользователя для входа.</param>
        /// <param name="Password">Пароль пользователя.</param>
        /// <returns>Результат операции.</returns>
        Result UserLogin(string Login, string Password);

        /// <summary>
        /// Запрашивает разрешение входа пользователя в систему с регистрацией
        /// его в активной сессии.
        /// </summary>
        /// <param name="UserId">Идентификатор пользователя.</param>
        /// <param name="Password">Пароль пользователя.</param>
        /// <returns>Результат операции.</returns>
        Result UserLogin(Id<CUser> UserId, string Password);

        /// <summary>
        /// Запрашивает разрешение выхода пользователя из системы с отменой регистрации
        /// его в активной сессии.
        /// </summary>
        /// <param name="UserToken">Токен сессии пользователя.</param>
        /// <returns>Результат операции.</returns>
        Result UserLogoff(Id<CUserToken> UserToken);

        /// <summary>
        /// Проверка наличия на рабочем месте пользователя в данной сессии.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsWorkplaceEmpty();

        /// <summary>
        /// Возвращает идентификатор рабочего места на котором в данный момент работает менеджер доступа.
        /// </summary>
        /// <returns>Идентификатор рабочего места.</returns>
        Id<CWorkPlace> GetWorkPlaceId();

        /// <summary>
        ///  Сброс состояния компонента доступа к начальному значению.
        /// </summary>
        void Reset();
    }
}
