/*
 * Holds the values of a notification that asks for a card PIN and carries the entered PIN back.
 * When UpdateImpl runs, it copies the card number, last result, pay mode token and remaining
 * attempts from the notification's PIN-code parameters into validatable values, which are exposed
 * read-only. The entered PIN goes the other way: SetPin writes it into an editable value that no
 * update overwrites. If the notification has no PIN-code parameters, the values keep whatever they
 * held before.
 */
using CoreCs.Values.common.Value;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
  using CoreCs.Values.common.Value;
  using VelveTo.SalesManager;
  using VelveTo.SalesManager.BasketManager;
  using CoreCs.BaseTypes;
  using LibCoreCli;
  using CoreCli.Log;
  using CoreCli;


  public class SolroZoCardsNeedPinCodeParam
    : ParamsBase
    , ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsNeedPinCodeParam {
    /// <summary>
    /// This is the only value written from this side, and only by SetPin. UpdateImpl never touches
    /// it, so a PIN that was set survives later refreshes.
    /// </summary>
    private readonly DispatcherEditableValue<string> m_EnteredPin = new DispatcherEditableValue<string>();
    private readonly ValidatableValue<string> m_CardNumber = new ValidatableValue<string>();
    private readonly ValidatableValue<Result?> m_LastResult = new ValidatableValue<Result?>();
    private readonly ValidatableValue<Id<CPayModeToken>> m_PayModeToken = new ValidatableValue<Id<CPayModeToken>>();
    private readonly ValidatableValue<uint> m_RestAttempts = new ValidatableValue<uint>();


    #region Constructors

    public SolroZoCardsNeedPinCodeParam(
      ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log
    )
      : base(Notification, GkBasketNotification, Log) {
    }

    #endregion


    #region ISolroZoCardsNeedPinCodeParam Members



    public IValue<string> CardNumber {
      get {
        return m_CardNumber;
      }
    }



    public IValue<Result?> LastResult {
      get {
        return m_LastResult;
      }
    }



    public IValue<Id<CPayModeToken>> PayModeToken {
      get {
        return m_PayModeToken;
      }
    }



    public IValue<uint> RestAttempts {
      get {
        return m_RestAttempts;
      }
    }

    public IValue<string> EnteredPin {
      get {
        return m_EnteredPin;
      }
    }

    #endregion


    #region ParamsBase Members

    /// <summary>
    /// The four getters fill the existing value objects in place, so consumers keep the same
    /// instances across updates.
    /// </summary>
    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
      IGkSolroZoCardsNeedPinCodeParams NgcParams = GkBasketNotification.GetSolroZoCardsNeedPinCodeParam();

      // When there are no PIN-code parameters, nothing is changed and the previous values stay
      // visible.
      if (NgcParams == null)
        return;

      NgcParams.GetCardNumber(m_CardNumber);
      NgcParams.GetLastResult(m_LastResult);
      NgcParams.GetPayModeToken(m_PayModeToken);
      NgcParams.GetRestAttempts(m_RestAttempts);
    }

    #endregion


    #region ISolroZoCardsNeedPinCodeParam Members



    /// <summary>
    /// A null PIN is rejected with RESULT_INPUT_DATA_IS_INVALID and the stored PIN is left
    /// unchanged. Any other string is stored as is, including an empty one, with no check on length
    /// or content.
    /// </summary>
    public Result SetPin(string NewPin) {
      if (NewPin == null)
        return (Result)ResCode.RESULT_INPUT_DATA_IS_INVALID;


      m_EnteredPin.Value = NewPin;
      return (Result)ResCode.RESULT_OK;
    }

    #endregion
  }
}
