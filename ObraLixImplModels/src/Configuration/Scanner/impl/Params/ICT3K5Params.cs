/*
 * Holds the ICT3K5 scanner settings for one scanner Id: COM port, baud rate, the mag scanner flag
 * and the list of baud rates the scanner allows. Each Set method turns away a null argument with
 * FAIL_INVALID_PARAMETERS. Otherwise it sends the value, with this Id, to IGkScannerConfigurator
 * and returns that call's Result. Setting a value does not change the local fields. They are
 * refilled only by the UpdateScannerParams override, which reads them from an IGkScanner.
 */
namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using System.Collections.ObjectModel;
  using Catel.Collections;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;
  using ObraLix.Models.Helpers;

  public class ICT3K5Params :
    ParamsBase,
    IICT3K5Params
  {
    // validatale values
    private readonly ValidatableValue<uint?> m_ComPort = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_BaudRate = new ValidatableValue<uint?>();
    private readonly ValidatableValue<bool?> m_UseMagScanner = new ValidatableValue<bool?>();
    /// <summary>
    /// This field is readonly, so AllowedBaudRates always returns this one instance. Each refresh
    /// changes the collection's contents, never the reference.
    /// </summary>
    private readonly FastObservableCollection<uint?> m_AllowedBaudRates =
      new FastObservableCollection<uint?>();

    public ICT3K5Params(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator)
      : base(ScannerId, GkScannerConfigurator)
    {
    }

    public IValidatableValue<uint?> ComPort
    {
      get { return m_ComPort; }
    }


    public IValidatableValue<uint?> BaudRate
    {
      get { return m_BaudRate; }
    }

    public IValidatableValue<bool?> UseMagScanner
    {
      get { return m_UseMagScanner; }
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

      // The explicit byte cast keeps only the low 8 bits under the default unchecked conversion,
      // so a port of 257 would be sent as 1.
      return m_GkScannerConfigurator.SetICT3K5ScannerComPort(Id, (byte) ComPort.Value);
    }

    public Result SetBaudRate(uint? BaudRate)
    {
      if (!BaudRate.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetICT3K5ScannerBaudRate(Id, BaudRate.Value);
    }

    public Result SetUseMagScanner(bool? UseMagScanner)
    {
      if (!UseMagScanner.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetICT3K5ScannerUseMagScanner(Id, UseMagScanner.Value);
    }

    #region Overrides of ParamsBase

    /// <summary>
    /// Reads the scanner's current ICT3K5 settings into the existing field instances rather than
    /// replacing them. The objects exposed by the properties therefore stay the same. It then hands
    /// the scanner's allowed baud rates to UpdateModelHelper.UpdateList together with
    /// m_AllowedBaudRates.
    /// </summary>
    protected override void UpdateScannerParams(IGkScanner GkScanner)
    {
      var params_ = GkScanner.GetICT3K5Params();
      params_.GetBaudRate(m_BaudRate);
      params_.GetComPort(m_ComPort);
      params_.GetUseMagScanner(m_UseMagScanner);
      UpdateModelHelper.UpdateList(m_AllowedBaudRates, GkScanner.GetAllowedBaudRates());
    }

    #endregion
  }
}
