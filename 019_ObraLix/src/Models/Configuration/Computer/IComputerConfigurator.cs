using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel;
using Catel.Data;
using Catel.Messaging;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Computer
{
    public interface IComputerConfigurator : IConfigurator<IComputer, CComputer>
    {
    }
}
