using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.factories;
using ObraLixImpl.Models.Configuration.FiscalReg.impl.Params;

namespace ObraLixImpl.Models.Configuration.FiscalReg.factories
{
  [ExcludeFromCodeCoverage]
  public class ParamsFactory : IParamsFactory
  {
    public IParams Create(TFiscalRegProtocols Protocol
                        , Id<CFiscalReg> FiscalRegId
                        , IGkFiscalRegConfigurator GkFiscalRegConfigurator)
    {
      switch (Protocol)
      {
        case TFiscalRegProtocols.Shtrich:
          return new ShtrichParams(FiscalRegId, GkFiscalRegConfigurator);  
        
        case TFiscalRegProtocols.RrElectro:
          return new RrElectroParams(FiscalRegId, GkFiscalRegConfigurator);
     
        case TFiscalRegProtocols.Prim:
          return new PrimParams(FiscalRegId, GkFiscalRegConfigurator);
        
        case TFiscalRegProtocols.Felix80F:
          return new Felix80FParams(FiscalRegId, GkFiscalRegConfigurator);
        
        case TFiscalRegProtocols.Demo:
          return new DemoParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.AtolDto10:
          return new AtolDto10Params(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.ReceiptPrinter:
          return new ReceiptPrinterParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.Faroz:
          return new FarozParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.FiscalBox:
          return new FiscalBoxParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.Fiscat:
          return new FiscatParams(FiscalRegId, GkFiscalRegConfigurator);
        
        case TFiscalRegProtocols.AziTrixF:
          return new AzryParams(FiscalRegId, GkFiscalRegConfigurator);

        default:
          return new NullParams(FiscalRegId, GkFiscalRegConfigurator);
      }
    }
  }
}
