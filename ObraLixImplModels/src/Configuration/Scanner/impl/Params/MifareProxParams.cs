/*
 * Models the MifareProx scanner settings of one scanner Id: COM port, baud rate, four
 * card-handling flags and the list of baud rates the scanner allows. UpdateScannerParams reads
 * them from an IGkScanner into fixed field instances. Each Set method checks only that its
 * argument is not null, then passes it with this Id to the matching IGkScannerConfigurator call.
 * Setting a value does not change the fields here; they show the new value only after the next
 * UpdateScannerParams. A null parameter object from the scanner leaves every field and the baud
 * rate list at their previous contents.
 */
namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using System.Collections.ObjectModel;
  using System.Linq;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;
  using ObraLix.Models.Helpers;

  public class MifareProxParams :
    ParamsBase,
    IMifareProxParams
  {
    // validatable values
    private readonly ValidatableValue<uint?> m_ComPort = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_BaudRate = new ValidatableValue<uint?>();
    private readonly ValidatableValue<bool?> m_IsUseSerialNumbers = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseGuardedCards = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseTopDonCards = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseLegacyGuardedCards = new ValidatableValue<bool?>();

    public MifareProxParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator)
      : base(ScannerId, GkScannerConfigurator)
    {
      // The list is created here and assigned only once, since its setter is private. Later
      // refreshes edit this same collection, so anything holding the reference keeps seeing
      // current contents.
      AllowedBaudRates = new ObservableCollection<uint?>();
    }


    public IValidatableValue<uint?> ComPort
    {
      get { return m_ComPort; }
    }

    public IValidatableValue<uint?> BaudRate
    {
      get { return m_BaudRate; }
    }

    public IValidatableValue<bool?> IsUseSerialNumbers
    {
      get { return m_IsUseSerialNumbers; }
    }

    public IValidatableValue<bool?> IsUseGuardedCards
    {
      get { return m_IsUseGuardedCards; }
    }

    public IValidatableValue<bool?> IsUseTopDonCards
    {
      get { return m_IsUseTopDonCards; }
    }

    public IValidatableValue<bool?> IsUseLegacyGuardedCards
    {
      get { return m_IsUseLegacyGuardedCards; }
    }

    /// <summary>
    /// Unlike ICT3K5Params and MingteParams, this list is a plain ObservableCollection, not a
    /// FastObservableCollection.
    /// </summary>
    public ObservableCollection<uint?> AllowedBaudRates { get; private set; }

    #region Implementation of IMifareProxParams

    public Result SetComPort(uint? ComPort)
    {
      if (!ComPort.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // The byte cast truncates: under the default unchecked conversion, a value of 300 arrives as
      // 44 (300 − 256).
      return m_GkScannerConfigurator.SetMifareProxScannerComPort(Id, (byte) ComPort.Value);
    }

    public Result SetBaudRate(uint? BaudRate)
    {
      if (!BaudRate.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // The baud rate goes through as a full uint. Whether it is one of AllowedBaudRates is not
      // checked here.
      return m_GkScannerConfigurator.SetMifareProxScannerBaudRate(Id, BaudRate.Value);
    }

    public Result SetIsUseSerialNumbers(bool? IsUseSerialNumbers)
    {
      if (!IsUseSerialNumbers.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetMifareProxScannerIsUseSerialNumbers(Id, IsUseSerialNumbers.Value);
    }

    public Result SetIsUseGuardedCards(bool? IsUseGuardedCards)
    {
      if (!IsUseGuardedCards.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetMifareProxScannerIsUseGuardedCards(Id, IsUseGuardedCards.Value);
    }

    public Result SetIsUseTopDonCards(bool? IsUseTopDonCards)
    {
      if (!IsUseTopDonCards.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetMifareProxScannerIsUseTopDonCards(Id, IsUseTopDonCards.Value);
    }

    public Result SetIsUseLegacyGuardedCards(bool? IsUseLegacyGuardedCards)
    {
      if (!IsUseLegacyGuardedCards.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      return m_GkScannerConfigurator.SetMifareProxScannerIsUseLegacyGuardedCards(Id, IsUseLegacyGuardedCards.Value);
    }

    #endregion

    #region Overrides of ParamsBase

    protected override void UpdateScannerParams(IGkScanner GkScanner)
    {
      var params_ = GkScanner.GetMifareProxParams();
      // Without this check the getters below would be called on null. Returning early keeps the
      // values last read, including the allowed baud rates list.
      if (params_ == null)
      {
        return;
      }

      params_.GetComPort(m_ComPort);
      params_.GetBaudRate(m_BaudRate);
      params_.GetIsUseSerialNumbers(m_IsUseSerialNumbers);
      params_.GetIsUseGuardedCards(m_IsUseGuardedCards);
      params_.GetIsUseTopDonCards(m_IsUseTopDonCards);
      params_.GetIsUseLegacyGuardedCards(m_IsUseLegacyGuardedCards);

      // Cast<uint?> converts each allowed rate to the nullable element type of AllowedBaudRates
      // before both are handed to UpdateModelHelper.UpdateList.
      UpdateModelHelper.UpdateList(AllowedBaudRates, GkScanner.GetAllowedBaudRates().Cast<uint?>());

    }

    #endregion
  }
}
