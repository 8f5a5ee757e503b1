/*
 * Exposes two MifareUem scanner flags for one scanner Id: use of serial numbers and use of guarded
 * cards. UpdateScannerParams copies both from the scanner's MifareUem parameter object into the
 * readonly fields. The two setters send a non-null flag to IGkScannerConfigurator and return its
 * Result. A null flag gives FAIL_INVALID_PARAMETERS without any call.
 */
namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.Configurator;
  using VelveTo.Configurator.Scanner;
  using ObraLix.Models.Configuration.Scanner.Params;

  public class MifareUemParams :
    ParamsBase,
    IMifareUemParams
  {
    // validatable values
    private readonly ValidatableValue<bool?> m_IsUseSerialNumbers = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseGuardedCards = new ValidatableValue<bool?>();

    public MifareUemParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator)
      : base(ScannerId, GkScannerConfigurator)
    {
    }


    public IValidatableValue<bool?> IsUseSerialNumbers
    {
      get { return m_IsUseSerialNumbers; }
    }

    public IValidatableValue<bool?> IsUseGuardedCards
    {
      get { return m_IsUseGuardedCards; }
    }

    #region Implementation of IMifareUemParams

    public Result SetIsUseSerialNumbers(bool? IsUseSerialNumbers)
    {
      if (!IsUseSerialNumbers.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // m_IsUseSerialNumbers is not updated here, so IsUseSerialNumbers shows the new flag only
      // after the next UpdateScannerParams.
      return m_GkScannerConfigurator.SetMifareUemScannerIsUseSerialNumbers(Id, IsUseSerialNumbers.Value);
    }

    public Result SetIsUseGuardedCards(bool? IsUseGuardedCards)
    {
      if (!IsUseGuardedCards.HasValue)
      {
        return Result.FAIL_INVALID_PARAMETERS;
      }

      // The same rule holds here: IsUseGuardedCards keeps its old value until the scanner
      // parameters are read again.
      return m_GkScannerConfigurator.SetMifareUemScannerIsUseGuardedCards(Id, IsUseGuardedCards.Value);
    }

    #endregion

    #region Overrides of ParamsBase

    protected override void UpdateScannerParams(IGkScanner GkScanner)
    {
      var params_ = GkScanner.GetMifareUemParams();
      // When the scanner returns no MifareUem parameter object, both flags keep their previous
      // values.
      if (params_ == null)
      {
        return;
      }

      params_.GetIsUseSerialNumbers(m_IsUseSerialNumbers);
      params_.GetIsUseGuardedCards(m_IsUseGuardedCards);
    }

    #endregion
  }
}
