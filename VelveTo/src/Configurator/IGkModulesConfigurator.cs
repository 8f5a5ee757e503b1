using CoreCs.BaseTypes;
using VelveTo.Common.Enums;
using VelveTo.ConfiguratorV2;
using CoreCli;
using System.Runtime.InteropServices;

namespace VelveTo.Configurator
{
	public interface IGkModulesConfigurator : IGkConfigurator<CModule>
	{
        /// <summary>
        /// Установить Id Компьютера
        /// </summary>
        /// <returns>Result</returns>
        Result SetComputerId(Id<CModule> ModuleId, Id<CComputer> ComputerId);

        /// <summary>
        /// Установить Уровень детализации журнала
        /// </summary>
        /// <returns>Result</returns>
        Result SetLogLevel(Id<CModule> ModuleId, TLogLevels LogLevel);

        /// <summary>
        /// Установить Тип модуля
        /// </summary>
        /// <returns>Result</returns>
        Result SetModuleType(Id<CModule> ModuleId, TModuleTypes ModuleType);

        /// <summary>
        /// Установить комментарий пользователя
        /// </summary>
        /// <returns>Result</returns>
        Result SetUserComment(Id<CModule> ModuleId, string UserComment);

        /// <summary>
        /// Установить флаг "Настроен"
        /// </summary>
        /// <returns>Result</returns>
        Result SetIsConfigured(Id<CModule> ModuleId, [MarshalAs(UnmanagedType.U1)] bool IsConfigured);
    }
}
