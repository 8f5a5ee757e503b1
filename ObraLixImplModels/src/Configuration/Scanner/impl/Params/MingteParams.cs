/*
 * Holds a Mingte scanner's COM port, baud rate, tag address and card number prefix for one scanner
 * Id, along with the baud rates the scanner allows. UpdateScannerParams fills the readonly fields
 * from an IGkScanner. The Set methods forward values to IGkScannerConfigurator with this Id and
 * return its Result. The three numeric setters refuse null with FAIL_INVALID_PARAMETERS, while the
 * prefix setter passes its string on unchecked. None of the setters writes the local fields; they
 * change only on the next refresh.
 */
namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using System.Collections.ObjectModel;
  using System.Linq;
  using Catel.Collections;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;
  using ObraLix.Models.Helpers;

  public class MingteParams : ParamsBase, IMingteParams
  {
    private readonly ValidatableValue<uint?> m_ComPort = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_BaudRate = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_Address = new ValidatableValue<uint?>();
    private readonly ValidatableValue<string> m_PrefixForCardNumbers = new ValidatableValue<string>();

    private readonly FastObservableCollection<uint?> m_AllowedBaudRates =
      new FastObservableCollection<uint?>();


    public MingteParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator) :
      base(ScannerId, GkScannerConfigurator)
    {
    }

    #region Implementation of IMingteParams

    public IValidatableValue<uint?> ComPort
    {
      get { return m_ComPort; }
    }

    public IValidatableValue<uint?> BaudRate
    {
      get { return m_BaudRate; }
    }

    public IValidatableValue<uint?> Address
    {
      get { return m_Address; }
    }

    public IValidatableValue<string> PrefixForCardNumbers
    {
      get { return m_PrefixForCardNumbers; }
    }

    public ObservableCollection<uint?> AllowedBaudRates
    {
      get { return m_AllowedBaudRates; }
    }

    public Result SetComPort(uint? ComPort)
    {
      if (!ComPort.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // ComPort and Address are both narrowed to byte, so under the default unchecked conversion a
      // value such as 256 would be sent as 0.
      return m_GkScannerConfigurator.SetMingteScannerComPort(Id, (byte) ComPort.Value);
    }

    public Result SetBaudRate(uint? BaudRate)
    {
      if (!BaudRate.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetMingteScannerBaudRate(Id, BaudRate.Value);
    }

    public Result SetAddress(uint? Address)
    {
      if (!Address.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // The Address property maps to the configurator's tag address, and the refresh reads it back
      // through GetTagAddress.
      return m_GkScannerConfigurator.SetMingteScannerTagAddress(Id, (byte) Address.Value);
    }

    public Result SetPrefixForCardNumbers(string PrefixForCardNumbers)
    {
      // No null or empty check is made: the string, whatever it holds, goes to the configurator
      // unchanged and its Result is returned as is.
      return m_GkScannerConfigurator.SetMingteScannerPrefixForCardNumbers(Id, PrefixForCardNumbers);
    }

    #endregion

    #region Overrides of ParamsBase

    protected override void UpdateScannerParams(IGkScanner GkScanner)
    {
      var params_ = GkScanner.GetMingteParams();
      if (params_ == null)
      {
        // If the scanner has no Mingte parameter object, all four values and the allowed baud
        // rates stay as last read.
        return;
      }

      params_.GetComPort(m_ComPort);
      params_.GetBaudRate(m_BaudRate);
      params_.GetTagAddress(m_Address);
      params_.GetPrefixForCardNumbers(m_PrefixForCardNumbers);

      // Cast<uint?> adapts the scanner's rates to the nullable element type of m_AllowedBaudRates
      // before UpdateModelHelper.UpdateList receives them.
      UpdateModelHelper.UpdateList(m_AllowedBaudRates, GkScanner.GetAllowedBaudRates().Cast<uint?>());
    }

    #endregion
  }
}
