using Catel.Collections;
using VelveTo;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.Models.Configuration.Module
{
    /// <summary>
    /// Модуль компьютера.
    /// </summary>
    public class NullModule
        : NullConfiguratorModelBase<CModule>,
          IModule
    {
        /// <summary>
        /// Экземпляр нуль-объекта.
        /// </summary>
        public static NullModule Instance { get; private set; }

        #region Fields

        private static readonly IValidatableValue<TLogLevels?> m_LogLevel = new ValidatableValue<TLogLevels?>();
        private static readonly IValidatableValue<TModuleTypes?> m_ModuleType = new ValidatableValue<TModuleTypes?>();

        private static readonly FastObservableCollection<TModuleTypes?> m_AvailableTypes =
            new FastObservableCollection<TModuleTypes?>();

        private static readonly FastObservableCollection<TLogLevels?> m_AvailableLogLevels =
            new FastObservableCollection<TLogLevels?>();

        #endregion

        static NullModule()
        {
            Instance = new NullModule();
        }

        #region Properties

        /// <summary> 
        /// Идентификатор CComputer с которым связан данный компьютер. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<Id<CComputer>> ComputerId { get { return ObraLix.Models.Common.NullModelBase.m_ValueComputerId; } }

        /// <summary> 
        /// Уровь логирования. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<TLogLevels?> LogLevel { get { return m_LogLevel; } }

        /// <summary> 
        /// Пользовательский комментарий. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> UserComment { get { return ObraLix.Models.Common.NullModelBase.m_ValueStringEmpty; } }
        
        /// <summary> 
        /// Настроенно.
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<bool?> IsConfigured { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }
        /// <summary> 
        /// Состояние связи компьютера с модулем.
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<bool?> IsConnected { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }

        /// <summary> 
        /// Тип модуля. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<TModuleTypes?> ModuleType { get { return m_ModuleType; } }

        /// <summary>
        /// Доступные типы модуля.
        /// </summary>
        public FastObservableCollection<TModuleTypes?> AvailableTypes { get { return m_AvailableTypes; } }

        /// <summary>
        /// Доступные уровни логирования модуля.
        /// </summary>
        public FastObservableCollection<TLogLevels?> AvailableLogLevels { get { return m_AvailableLogLevels; } }

        #endregion

        /// <summary>
        /// Установить значение <see cref="ComputerId"/>.
        /// </summary>
        /// <param name="Computer">Значение аттачи.</param>
        /// <returns>Результат установки.</returns>
        public Result SetComputerId(Id<CComputer> Computer)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ModuleType"/>.
        /// </summary>
        /// <param name="ModuleType">Значение.</param>
        public Result SetModuleType(TModuleTypes? ModuleType)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="UserComment"/>.
        /// </summary>
        public Result SetUserComment(string UserComment)
        {
            return (Result)ResCode.NoImplementation;

        }

        /// <summary>
        /// Установить значение <see cref="IsConfigured"/>.
        /// </summary>
        public Result SetIsConfigured(bool? IsConfigured)
        {
            return (Result)ResCode.NoImplementation;

        }

        /// <summary>
        /// Установить значение <see cref="LogLevel"/>.
        /// </summary>
        public Result SetLogLevel(TLogLevels? LogLevel)
        {
            return (Result)ResCode.NoImplementation;
        }

    }
}
