/*
 * Builds a fiscal register's parameter set from protocol, id and configurator, returning base
 * IParams, so protocol-specific members need a cast.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.FiscalReg;

namespace ObraLix.Models.Configuration.FiscalReg.factories
{
    public interface IParamsFactory
    {
        IParams Create(TFiscalRegProtocols Protocol, Id<CFiscalReg> FiscalRegId, IGkFiscalRegConfigurator GkFiscalRegConfigurator);
    }
}
