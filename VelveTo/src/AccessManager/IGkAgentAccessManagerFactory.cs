using CoreCli.Log;

namespace VelveTo.AccessManager
{
    /// <summary>
    /// Фабрика для создания объектов менеджера доступа.
    /// </summary>
    public interface IGkAgentAccessManagerFactory
    {
        /// <summary>
        /// Создает менеджер доступа внутри текущего процесса.
        /// </summary>
        /// <param name="Log">Журнал событий, используемый агентом.</param>
        /// <returns>Менеджер доступа.</returns>
        IGkAgentAccessManager CreateAccessManager(IGkLog Log);
    }
}
