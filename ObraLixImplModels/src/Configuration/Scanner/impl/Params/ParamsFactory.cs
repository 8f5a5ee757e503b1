/*
 * Builds the parameter object that matches a scanner's protocol, giving each one the scanner id
 * and configurator. Protocols without their own class, and any value the switch does not name, get
 * NullParams, whose scanner update does nothing. The object is updated once before it is returned.
 */
namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using System.Diagnostics.CodeAnalysis;
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;

  [ExcludeFromCodeCoverage]
  public class ParamsFactory :
    IParamsFactory
  {
    #region Implementation of IParamsFactory

    public IParams Create(TScannerProtocols ScannerProtocol, Id<CScanner> Id,
      IGkScannerConfigurator GkScannerConfigurator)
    {
      IParams params_ = null;
      switch (ScannerProtocol)
      {
        // NONE, VENDRIVE_OLD and DROX_PRISM fall through together to the same NullParams branch.
        case TScannerProtocols.NONE:
        case TScannerProtocols.VENDRIVE_OLD:
        case TScannerProtocols.DROX_PRISM:
          params_ = new NullParams(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPICT3K5:
          params_ = new ICT3K5Params(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPUsb:
          params_ = new UsbParams(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPMifare:
          params_ = new MifareParams(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPMifareProx:
          params_ = new MifareProxParams(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPEmMarineProx:
          params_ = new EmMarineProxParams(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPMifareUem:
          params_ = new MifareUemParams(Id, GkScannerConfigurator);
          break;
        case TScannerProtocols.SPMingte:
          params_ = new MingteParams(Id, GkScannerConfigurator);
          break;
      }
      // Any protocol missing from the switch leaves params_ null, so this fallback keeps the
      // method from ever returning null.
      if (params_ == null)
      {
        params_ = new NullParams(Id, GkScannerConfigurator);
      }

      // Whichever branch built the object, Update runs exactly once here.
      params_.Update();

      return params_;
    }

    #endregion
  }
}
