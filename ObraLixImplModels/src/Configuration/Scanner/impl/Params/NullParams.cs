namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;

  // This class is used when scanner parameters are not necessary.
  // For example, if ScannerProtocol == NONE.
  public class NullParams :
    ParamsBase,
    INullParams
  {
    public NullParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator)
      : base(ScannerId, GkScannerConfigurator)
    {
    }

    #region Overrides of ParamsBase

    protected override void UpdateScannerParams(IGkScanner GkScanner)
    {
      // Do nothing.
    }

    #endregion
  }
}
