/*
 * Chooses and builds the parameter object for one fiscal register according to its protocol,
 * giving each protocol-specific class the same register id and configurator. Callers get back only
 * the IParams interface, so the concrete class stays behind this switch.
 */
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
    /// <summary>
    /// Every branch constructs a new object, so the result is never null and each call yields a
    /// fresh instance, even for the same register id.
    /// </summary>
    public IParams Create(TFiscalRegProtocols Protocol
                        , Id<CFiscalReg> FiscalRegId
                        , IGkFiscalRegConfigurator GkFiscalRegConfigurator)
    {
      // Each listed protocol maps to exactly one params class; a protocol added to the enum
      // without a case here falls through to the default.
      switch (Protocol)
      {
        case TFiscalRegProtocols.FRPShtrich:
          return new ShtrichParams(FiscalRegId, GkFiscalRegConfigurator);  
        
        case TFiscalRegProtocols.FRPRrElectro:
          return new RrElectroParams(FiscalRegId, GkFiscalRegConfigurator);
     
        case TFiscalRegProtocols.FRPPrimAzimuth:
          return new PrimParams(FiscalRegId, GkFiscalRegConfigurator);
        
        case TFiscalRegProtocols.FRPFelix80F:
          return new Felix80FParams(FiscalRegId, GkFiscalRegConfigurator);
        
        case TFiscalRegProtocols.FRPDemo:
          return new DemoParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.FRPAtolDto10:
          return new AtolDto10Params(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.FRPReceiptPrinter:
          return new ReceiptPrinterParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.FRPFaroz:
          return new FarozParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.FRPFiscalBox:
          return new FiscalBoxParams(FiscalRegId, GkFiscalRegConfigurator);

        case TFiscalRegProtocols.FRPFiscat:
          return new FiscatParams(FiscalRegId, GkFiscalRegConfigurator);
        
        case TFiscalRegProtocols.AziTrixF:
          return new AzryParams(FiscalRegId, GkFiscalRegConfigurator);

        // Unlisted protocols get NullParams, still built from the register id and configurator,
        // instead of an exception.
        default:
          return new NullParams(FiscalRegId, GkFiscalRegConfigurator);
      }
    }
  }
}
