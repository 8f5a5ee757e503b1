namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.Values.common.Value;
  using LibCsMvvm.Commands;
  using CoreCs.Units.common.v2.concrete;
  using System.Collections.Generic;
  using GasKitUI.ViewModels.Helpers;

  #endregion

  /// <summary>
  /// ViewModel диалога изменения оплат сторно чека в Дизайне
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignStornoChequePaymentParamViewModel
  {
    #region public functions

    /// <summary>
    /// Конструктор.
    /// </summary>
    public DesignStornoChequePaymentParamViewModel() {
      PaymentModificationsList = new List<DesignPaymentModification>();
      PaymentModificationsList.Add(new DesignPaymentModification(SaleSum: 150,
                                                                 UpdatedSum: 100, 
                                                                 PayModeName: "Наличные"));
      PaymentModificationsList.Add(new DesignPaymentModification(SaleSum: 300, 
                                                                 UpdatedSum: 225, 
                                                                 PayModeName: "GNC"));
      PaymentModificationsList.Add(new DesignPaymentModification(SaleSum: 50, 
                                                                 UpdatedSum: 20, 
                                                                 PayModeName: "Банковская карта"));
      StornoBonusCount = new Sum(){Value = 23};
      StornoTotalMoneySum = new DummyValue<double>(345);
      SaleBonusCount = new Sum(){Value = 23};
      SaleTotalMoneySum = new DummyValue<double>(500);
    }

    #endregion

    #region public properties
    
    /// <summary>
    /// Общее количество начисленных/списанных бонусов
    /// </summary>
    public ISum StornoBonusCount { get; set; }

    /// <summary>
    /// Общая сумма закупаемого у кассы продукта в денежном выражении
    /// </summary>
    public DummyValue<double> StornoTotalMoneySum { get; set; }

    /// <summary>
    /// Общее количество начисленных/списанных бонусов
    /// </summary>
    public ISum SaleBonusCount { get; set; }

    /// <summary>
    /// Общая сумма закупаемого у кассы продукта в денежном выражении
    /// </summary>
    public DummyValue<double> SaleTotalMoneySum { get; set; }

    /// <summary>
    /// Список изменений оплат
    /// </summary>
    public List<DesignPaymentModification> PaymentModificationsList { get; set; }

    /// <summary>
    /// Команда "Подтверждение изменений"
    /// </summary>
    public ICommand ConfirmStornoModifications { get; private set; }

    #endregion
  }

  /// <summary>
  /// Модель обновления оплаты в сторно чеке
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignPaymentModification {
    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignPaymentModification(double SaleSum, double UpdatedSum, string PayModeName) {
      this.SaleSum = new DummyValue<double>(SaleSum);
      this.UpdatedSum = new DummyMeasurableEditor(UpdatedSum);
      this.PayModeName = new DispatcherEditableValue<string>(PayModeName);
    }

    #region public fields

    /// <summary>
    /// Сумма по основной продаже
    /// </summary>
    public DummyValue<double> SaleSum { get; set; }

    /// <summary>
    /// Измененная сумма по основной продаже
    /// </summary>
    public DummyMeasurableEditor UpdatedSum { get; set; }

    /// <summary>
    /// Название режима оплаты
    /// </summary>
    public IValue<string> PayModeName { get; set; }

    #endregion    
  }
}
