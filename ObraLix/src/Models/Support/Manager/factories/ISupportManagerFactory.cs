using CoreCli.Log;
using VelveTo.SupportManager;
using ObraLix.Models.Support.Tickets;

namespace ObraLix.Models.Support.Manager.factories
{
    /// <summary>
    /// Defines interface that creates instance of model for support.
    /// </summary>
    public interface ISupportManagerFactory
    {
        /// <summary>Creates instance of SupportManager.</summary>
        /// <param name="GkAgentSupport">GasKit Agent module for support.</param>
        /// <param name="Log">Log implementation.</param>
        /// <returns>Instance of <see cref="ISupportManager"/></returns>
        ISupportManager CreateSupportManager(IGkAgentSupport GkAgentSupport, ILog Log);
    }
}
