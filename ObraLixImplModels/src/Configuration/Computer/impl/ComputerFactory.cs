/*
 * Computer item factory that passes the concrete Computer type to the shared
 * ConfigurationItemFactory base and supplies nothing else.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Computer;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Computer.impl
{
    [ExcludeFromCodeCoverage]
    public class ComputerFactory : ConfigurationItemFactory<IComputer, CComputer>, IComputerFactory
    {
        public ComputerFactory() : base(typeof ( impl.Computer))
        {
        }
    }
}
