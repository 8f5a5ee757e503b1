/*
 * Declares the terminal factory: the generic base plus ITerminalFactory, bound to the concrete
 * impl.Terminal type.
 */
using ObraLix.Models.Configuration.Terminal;
using CoreCs.BaseTypes;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Terminal.factories
{
    #region Class TerminalFactory

    [ExcludeFromCodeCoverage]
    public class TerminalFactory : ConfigurationItemFactory<ITerminal, CGkTerminal>, ITerminalFactory
    {
        /// <summary>
        /// The concrete class is handed to the base as a runtime Type, since neither generic
        /// argument names it.
        /// </summary>
        public TerminalFactory() : base(typeof(impl.Terminal))
        {
        }
    }

    #endregion
}
