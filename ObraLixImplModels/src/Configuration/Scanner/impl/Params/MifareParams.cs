/*
 * Keeps a Mifare scanner's port number and port type for one scanner Id as validatable values.
 * UpdateScannerParams fills them from an IGkScanner, and edits go out through
 * IGkScannerConfigurator. The Set methods return FAIL_INVALID_PARAMETERS for null and otherwise
 * return the configurator's Result. They leave the local fields unchanged until the next update.
 */
namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;

  public class MifareParams :
    ParamsBase,
    IMifareParams
  {
    // validatable values
    private readonly ValidatableValue<uint?> m_PortNumber = new ValidatableValue<uint?>();
    private readonly ValidatableValue<TMifareScannerPortTypes?> m_PortType =
      new ValidatableValue<TMifareScannerPortTypes?>();

    public MifareParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator)
      : base(ScannerId, GkScannerConfigurator)
    {
    }

    public IValidatableValue<uint?> PortNumber
    {
      get { return m_PortNumber; }
    }

    #region Implementation of IMifareParams

    public IValidatableValue<TMifareScannerPortTypes?> PortType
    {
      get { return m_PortType; }
    }

    #endregion

    #region Overrides of ParamsBase

    /// <summary>
    /// Each getter of the scanner's Mifare parameter object receives its matching field, so the
    /// instances exposed by PortNumber and PortType survive every refresh.
    /// </summary>
    protected override void UpdateScannerParams(IGkScanner GkScanner)
    {
      var params_ = GkScanner.GetMifareParams();
      params_.GetPortNumber(m_PortNumber);
      params_.GetPortType(m_PortType);
    }

    public Result SetPortNumber(uint? PortNumber)
    {
      if (!PortNumber.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // Unlike the ComPort setters of the other scanner types, the port number is passed as a full
      // uint with no narrowing to byte.
      return m_GkScannerConfigurator.SetMifareScannerPortNumber(Id, PortNumber.Value);
    }

    public Result SetPortType(TMifareScannerPortTypes? PortType)
    {
      if (!PortType.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetMifareScannerPortType(Id, PortType.Value);
    }

    #endregion
  }
}
