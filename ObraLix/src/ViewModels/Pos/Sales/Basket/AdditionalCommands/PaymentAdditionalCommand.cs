// ReSharper disable CheckNamespace

using ObraLix.Models.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.ViewModels.Helpers;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;


namespace ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands
{
  #region CLASS

  // ReSharper disable once InconsistentNaming
  /// <summary>
  /// Installed additional command.
  /// </summary>
  public sealed class PaymentAdditionalCommand : AdditionalCommandWrapper
  {
    #region PRIVATE FIELDS

    /// <summary>
    /// The mannager of income payment contexts.
    /// </summary>
    private readonly IPaymentIncomeContextManager m_PaymentIncomeContextManager;

    /// <summary>
    /// Payment source that this command wraps.
    /// </summary>
    private readonly IPaymentSource m_PaymentSource;

    /// <summary>
    /// The settings.
    /// </summary>
    private readonly IGasKitUiSettings m_GasKitUiSettings;

    /// <summary>
    /// Current basket.
    /// </summary>
    private readonly IBasket m_Basket;

    private readonly ILog m_Log;

    #endregion

    #region CONSTRUCTORS

    /// <summary>
    /// Initializes a new instance of the <see cref="PaymentAdditionalCommand" /> class.
    /// </summary>
    /// <param name="Basket">The basket.</param>
    /// <param name="PaymentSource">The payment source.</param>
    /// <param name="PaymentIncomeContextManager">The mannager of income payment contexts.</param>
    /// <param name="PayModeManager">The pay mode mannager.</param>
    /// <param name="GasKitUiSettings">The settings.</param>
    /// <param name="GkCommandFactory">The command factory.</param>
    /// <param name="ExecutorWithStatusFactory">The executor with status factory.</param>
    /// <param name="Log">The log instance.</param>
    public PaymentAdditionalCommand(IPaymentSource PaymentSource, IBasket Basket, IPayModeManager PayModeManager, IPaymentIncomeContextManager PaymentIncomeContextManager, IGasKitUiSettings GasKitUiSettings, IGkCommandFactory GkCommandFactory, IExecutorWithStatusFactory ExecutorWithStatusFactory, ILog Log)
    {
      Catel.Argument.IsNotNull("PaymentSource", PaymentSource);
      Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
      Catel.Argument.IsNotNull("PaymentIncomeContextManager", PaymentIncomeContextManager);

      m_Basket = Basket;
      m_Log = Log;
      m_PaymentSource = PaymentSource;
      m_PaymentIncomeContextManager = PaymentIncomeContextManager;
      m_GasKitUiSettings = GasKitUiSettings;

      PaymodeId = m_PaymentSource.PayModeId;

      m_AdditionalCommandExecutor = ExecutorWithStatusFactory.CreateParameterless(
        ActivatePaymentProc,
        Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_ActivatePaymentSoucer, Result.Res), 
        "ActivatePaymentSoucerExecutor");
      
      RegisterCommand(Command = GkCommandFactory.CreateCommand(AdditionalCommandOnExecute, "ActivatePaymentSoucer")
        .CanExecute(CanExecuteImpl, ReactionOnForbiddenAdditionalCommand, Depends().On(PaymentSource.CanActivate).On(Basket.Incomes).On(GasKitUiSettings.MaxPaymentsInBasket))
        .Build());
      
      RegisterDisposable(new ItemsCollectionBasedItemMapper<IPayMode, CPayMode>(
        m_PaymentSource.PayModeId, 
        NullPayMode.Instance,
        Mode => {Name = Mode.Name;},
        PayModeManager));

      if (Logs.IsTrace(m_Log))
      {
        Logs.Trace(m_Log, "ctor() - PaymentSourceId: {0}", PaymentSource.PaymentSourceId);
      }
    }

    #endregion

    #region PROPERTIES

    public IValue<string> Name { get; private set; }

    /// <summary>
    /// Gets the id of pay mode.
    /// </summary>
    /// <value>The id of pay mode.</value>
    public Id<CPayMode> PaymodeId { get; private set; }

    /// <summary>
    /// Gets the flag indicating whether this source provides bonus payments.
    /// The value stored within the returned object (if any) can not be <see langword=" SET"/>.
    /// </summary>
    public IValue<bool?> IsBonuses { get { return m_PaymentSource.Bonuses; } }

    /// <summary>
    /// Gets weather the payment source is allowed to be activated.
    /// <para>"Value" in returned struct can be SET:</para>
    /// <para><c> true</c> - this payment source can be activated,</para>
    /// <para><c> false</c> - this payment source can not be activated,</para>
    /// <para><c> <see langword="null"/></c> - there is not yet enough information
    /// to determine whether this payment source can be activated or not.</para>
    /// <para>If "Value in returned struct is set it is supposed to be bound to UI.</para>
    /// </summary>
    public IValue<bool?> CanActivate { get { return m_PaymentSource.CanActivate; } }

    #endregion

    #region OVERRIDES OF ADDITIONAL COMMAND 

    protected override void OnAdditionalCommandExecuted(object Sender, TaskExecutedEventArgs<object, AdditionalCommandExecutedResult> Args)
    {
      var res = Args.Result;
      if (res.Res)
      {
        if (Args.Result.State is Id<CPaymentIncome>)
        {
          var resState = (Id<CPaymentIncome>)Args.Result.State;
          if (resState.IsValid)
          {
            m_PaymentIncomeContextManager.OnPaymentIncomeActivated(resState); 
          }
        }
      }
    }
    #endregion

    #region Utility methods 

    private AdditionalCommandExecutedResult ActivatePaymentProc()
    {
      Logs.Trace(m_Log, "Activating pament source {0}", m_PaymentSource.PaymentSourceId);
      Id<CPaymentIncome> paymentIncomeId;
      var res = m_PaymentSource.Activate(out paymentIncomeId);
      if (!paymentIncomeId.IsValid)
      {
        Logs.Trace(m_Log, "Payment source {0} returned no valid payment income id", m_PaymentSource.PaymentSourceId);
      }
      return new AdditionalCommandExecutedResult(res, paymentIncomeId);
    }

    private CoreCli.Result CanExecuteImpl()
    {
      // If the payment source can not be activated return result != <see cref="CoreCli.ResCode.Ok"/>.
      if (!m_PaymentSource.CanActivate.GetVal() == true)
        return CoreCli.Result.FppAdditionalCommandResultCanNotActivate;

      if (m_Basket.Incomes.Count >= m_GasKitUiSettings.MaxPaymentsInBasket.Value)
        return CoreCli.Result.FppAdditionalCommandResultTooManyIncomePayments;
      // If the payment source can be activated return result == <see cref="CoreCli.ResCode.Ok"/>.
      return CoreCli.Result.OkStatic;
    }

    #endregion
  }

  #endregion
}
