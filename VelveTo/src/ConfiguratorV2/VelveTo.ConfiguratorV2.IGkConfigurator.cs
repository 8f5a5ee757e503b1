namespace VelveTo.ConfiguratorV2
{   using System;
    using System.Collections.Generic;
    
    using CoreCs.BaseTypes;
    using CoreCli;
    using VelveTo.Configurator;
    
    
    /// <summary>
    /// Конфигуратор для объектов системы GasKit, которые можно добавлять и удалять.
    /// </summary>
    /// <typeparam name="TId">Типизированный идентификатор объекта системы GasKit.</typeparam>
    public interface IGkConfigurator<TId>
        : IGkConfiguratorEvents
        , IGkConfiguratorAccess
        where TId: struct
    {   /// <summary>
        /// Получить идентификатор объекта конфигуратора по порядковому индексу в коллекции.
        /// </summary>
        /// <param name="Index">Порядковый индекс в коллекции объекта конфигуратора.</param>
        /// <param name="Res">Результат выполнения.</param>
        /// <returns>Идентификатор</returns>
        Id<TId> GetItemId   (uint Index, out Result Res);

        
        /// <summary>
        /// Добавить объект конфигурации со случайным идентификатором в коллекцию.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        Result AddItem();
        
        /// <summary>
        /// Добавить объект конфигурации со случайным идентификатором в коллекцию.
        /// <br/>Возвращат идентификатор добавленного объекта.
        /// </summary>
        /// <param name="NewId">Возвращает  идентификатор нового элемента.</param>
        /// <returns>Результат выполнения.</returns>
        Result AddItem(out Id<TId> NewId);


        /// <summary>
        /// Удалить из коллекции объект конфигурации с указанным идентификатором.
        /// </summary>
        /// <param name="Id">Идентификатор объекта конфигурации.</param>
        /// <returns>Результат выполнения.</returns>
        Result RemoveItem(Id<TId> Id);
        
        
        /// <summary>
        /// Получить объект конфигурации по идентификатору.
        /// </summary>
        /// <param name="Id">Идентификатор требуемого объекта конфигурации.</param>
        /// <returns>Объект конфигурации.</returns>
        IGkConfiguratorItem FetchItem(Id<TId> Id);

        /// <summary>
        /// Получить объект конфигурации по порядковому индексу в коллекции.
        /// </summary>
        /// <param name="Index">Порядковый индекс в коллекции объекта конфигуратора.</param>
        /// <returns>Объект конфигурации.</returns>
        IGkConfiguratorItem FetchItem(uint Index);


        /// <summary>
        /// Получить количество объектов конфигурации в коллекции.
        /// </summary>
        /// <returns>Количество объектов конфигурации.</returns>
        uint GetItemsCount();
        
        
        /// <summary>
        /// Проверяет, что данные конфигуратора содержат некорректные значения.
        /// </summary>
        /// <returns>True - есть ошибки данных, false - ошибок данных нет.</returns>
        bool HasError();

        
        /// <summary>
        /// Получить все ошибки собственных конфигурационных данных конфигуратора.
        /// </summary>
        /// <param name="DestList">Заполняемя список ошибок.</param>
        /// <returns>Заполняемя список ошибок.</returns>
        IList<Result> GetErrors(IList<Result> DestList);


        /// <summary>
        /// Получить все ошибки всех конфигурационных данных конфигуратора, включая подчиненные конфигураторы.
        /// </summary>
        /// <param name="DestList">Заполняемя список ошибок.</param>
        /// <returns>Заполняемя список ошибок.</returns>
        IList<Result> GetAllErrors(IList<Result> DestList);
        
        
        /// <summary>
        /// Является ли текущий пользоаватель GasKit достаточно привилегированным, чтобы получить доступ к non-const методам конфигуратора. 
        /// </summary>
        /// <returns>Результат проверки.</returns>
        Result CanAccess();
    };
}
