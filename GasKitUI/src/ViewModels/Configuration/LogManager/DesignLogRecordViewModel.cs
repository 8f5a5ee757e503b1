using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;

namespace GasKitUI.ViewModels.Configuration.LogManager
{
    /// <summary>
    /// Модель записи журнала регистрации для режима дизайна
    /// </summary> 
    /// <remarks>
    ///     PropertyChanged не должно быть, поскольку объект фиксированный
    /// </remarks>
    [ExcludeFromCodeCoverage]
    internal class DesignLogRecordViewModel
    {
        #region Конструкторы

        /// <summary>
        /// Инициирует новый экземпляр класса <see cref="DesignLogRecordViewModel" />.
        /// </summary>
        public DesignLogRecordViewModel()
        {
            Id = 5;
            SourcerName = "Test";
            Time = DateTime.Now;
            LogLevel = TLogLevel.LL_FATAL;
            Message = "Sample Message";
        }

        #endregion

        /// <summary>
        /// Идентификатор события журнала регистрации
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Источник события журнала регистрации
        /// </summary>
        public string SourcerName { get; private set; }

        /// <summary>
        /// Время фиксации события журнала регистрации
        /// </summary>
        public DateTime Time { get; private set; }

        /// <summary>
        /// Уровень события журнала регистрации
        /// </summary>
        public TLogLevel LogLevel { get; private set; }

        /// <summary>
        /// Сообщение события зарегистрации
        /// </summary>
        public string Message { get; private set; }
    }
}
