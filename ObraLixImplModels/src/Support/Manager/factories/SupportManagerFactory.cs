using CoreCli.Log;
using CoreCs.Services;
using VelveTo.SupportManager;
using ObraLix.Models.Support.Manager;
using ObraLix.Models.Support.Manager.factories;
using ObraLix.Models.Support.Tickets.factories;
using ObraLixImpl.Models.Support.Manager.impl;
using ObraLixImpl.Models.Support.Tickets.impl;

namespace ObraLixImpl.Models.Support.Manager.factories
{
  /// <summary>
  /// Класс Фабрика Менеджер Службы поддержки
  /// </summary>
  /// <seealso cref="ObraLix.Models.Support.Manager.factories.ISupportManagerFactory" />
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SupportManagerFactory : ISupportManagerFactory
  {
    /// <summary>
    /// The support managers factory
    /// </summary>
    private readonly ISupportManagersFactory m_SupportManagersFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="SupportManagerFactory" /> class.
    /// </summary>
    /// <param name="SupportManagersFactory">The support managers factory.</param>
    public SupportManagerFactory(
        ISupportManagersFactory SupportManagersFactory
      )
    {
      Catel.Argument.IsNotNull(nameof(SupportManagersFactory), SupportManagersFactory);

      m_SupportManagersFactory = SupportManagersFactory;
    }

    #region ISupportManagerFactory implementation

    /// <summary>
    /// Создать менеджер службы поддержки
    /// </summary>
    /// <param name="GkAgentSupport">The gk agent support.</param>
    /// <param name="Log">The log.</param>
    /// <returns>ObraLix.Models.Support.Manager.ISupportManager.</returns>
    public ISupportManager CreateSupportManager(IGkAgentSupport GkAgentSupport, ILog Log)
    {
      return new SupportManager(GkAgentSupport, m_SupportManagersFactory, Log);
    }

    #endregion ISupportManagerFactory implementation
  }
}
