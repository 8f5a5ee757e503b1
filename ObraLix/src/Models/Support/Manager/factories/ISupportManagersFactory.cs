using VelveTo.SupportManager.TicketsManager;
using ObraLix.Models.Support.Tickets;

namespace ObraLix.Models.Support.Manager.factories
{
    /// <summary>
    /// Factory for creating instance of modul for TicketsManager.
    /// </summary>
    public interface ISupportManagersFactory
    {
        /// <summary>Creates instance of TicketsManager.</summary>
        /// <param name="GkSalesTicketsManager">Module <see cref="IGkSalesTicketsManager"/>.</param>
        /// <param name="Log">Log implementation.</param>
        /// <returns><see cref="ITicketsManager"/> implementation.</returns>
        ITicketsManager CreateTicketsManager(IGkSalesTicketsManager GkSalesTicketsManager, CoreCli.Log.ILog Log);
    }
}
