using CoreCli.Log;
using CoreCs.Services;
using VelveTo.SupportManager.TicketsManager;
using ObraLix.Models.Support.Manager.factories;
using ObraLix.Models.Support.Tickets;
using ObraLix.Models.Support.Tickets.factories;
using ObraLixImpl.Models.Support.Tickets.impl;

namespace ObraLixImpl.Models.Support.Manager.factories
{
  /// <summary>
  /// Класс Фабрика Менеджеров Службы поддержки
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SupportManagersFactory : ISupportManagersFactory
  {
    /// <summary>
    /// The dispatcher service
    /// </summary>
    private readonly IDispatcherService m_DispatcherService;

    /// <summary>
    /// The document factory
    /// </summary>
    private readonly ITicketDocumentFactory m_TicketDocumentFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="SupportManagersFactory"/> class.
    /// </summary>
    /// <param name="DispatcherService">The dispatcher service.</param>
    /// <param name="TicketDocumentFactory">The document factory.</param>
    public SupportManagersFactory(IDispatcherService DispatcherService, ITicketDocumentFactory TicketDocumentFactory)
    {
      Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
      Catel.Argument.IsNotNull(nameof(TicketDocumentFactory), TicketDocumentFactory);

      m_DispatcherService = DispatcherService;
      m_TicketDocumentFactory = TicketDocumentFactory;
    }

    /// <summary>
    /// Создать менеджер заявок.
    /// </summary>
    /// <param name="GkSalesTicketsManager">The gk tickets manager.</param>
    /// <param name="Log">The log.</param>
    /// <returns>ObraLix.Models.Support.Tickets.ITicketsManager.</returns>
    public ITicketsManager CreateTicketsManager(IGkSalesTicketsManager GkSalesTicketsManager, ILog Log)
    {
      Catel.Argument.IsNotNull(nameof(GkSalesTicketsManager), GkSalesTicketsManager);

      return new TicketsManager(GkSalesTicketsManager, m_TicketDocumentFactory, m_DispatcherService, Log);
    }
  }
}
