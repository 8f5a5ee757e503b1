namespace VelveTo.AccessManager
{
    /// <summary>
    /// Перечисление возможных состояний разрешений для элемента интерфейса пользователя или
    /// операции с данными.
    /// </summary>
    public enum TElementPermission
    { 
        //! Отключенный элемент интерфейса или его операция. Например, рабочее место не подключено,
        //! поэтому элементы, требующие связи с данным рабочим местом, скрываются.
        EPNone = 0,

        //! Разрешенный для пользователя элемент интерфейса или его операция.
        EPAllowed = 1,

        //! Операция с пользователем запрещена в данном состоянии. 
        EPDisallowed = 2,
        // Names the ObraLix callers use.
        Allowed = EPAllowed,
        Denied = EPDisallowed,
        Undefined = EPNone,
    }
}
