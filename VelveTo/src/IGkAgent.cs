using System;

namespace VelveTo
{
    public interface IGkAgent<EventArgType> : IDisposable
        where EventArgType : EventArgs
    {
        #region События

        /// <summary>
        /// Агент менеджера готов / не готов к работе
        /// </summary>
        event EventHandler<IsAgentReadyChangedEventArgs> IsReadyChanged;

        /// <summary>
        /// Объект изменил свое состояние
        /// </summary>
        event EventHandler<EventArgType> StateChanged;

        /// <summary>
        /// Изменился список доступных или выбранных элементов
        /// </summary>
        event EventHandler<SectionChangedEventArgs> ItemsChanged;     

        #endregion

        #region Чтение состояний

        /// <summary>
        /// Возможно начать работу агента
        /// </summary>
        bool IsAgentReady();

        /// <summary>
        /// Возможно начать конфигурацию агента
        /// </summary>
        bool IsConfigureWorkable();
        
        #endregion

        #region Управление агентом

        CoreCli.Result StartAgent();

        CoreCli.Result StopAgent();

        /// <summary>
        /// Синхронный останов агента
        /// </summary>
        CoreCli.Result BlockingStopAgent();

        bool IsAgentRunning();

        /// <summary>
        /// Валидна ли конфигурация
        /// </summary>
        bool IsConfigurationValid();

        #endregion

    }
}
