/*
 * Binds the generic Configurator base to computer items. The constructor only passes the
 * computer-specific configurator, the computer factory, the dispatcher service and the log to the
 * base, and adds no behaviour of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel;
using Catel.Data;
using Catel.Messaging;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Computer;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Computer.impl
{
    /// <summary>
    /// All behaviour comes from Configurator&lt;IComputer, CComputer&gt;.
    /// </summary>
    internal class ComputerConfigurator : Configurator<IComputer, CComputer>, IComputerConfigurator
    {
        // -------------------------------------------------------------------------------------------------------------

        #region Constructions

        public ComputerConfigurator(IGkComputerConfigurator GkConfigurator, IComputerFactory ItemFactory,
                                    IDispatcherService DispatcherService, ILog Log) :
            base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {
        }

        #endregion
    }
}
