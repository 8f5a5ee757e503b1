using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.Common;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.WorkPlace
{
  public interface IWorkPlace : IConfiguratorModel<CWorkPlace>, IValidatableConfiguratorModel
  {
    // валидируемые значения
    IValidatableValue<Id<CModule>> ModuleId { get; }
    IValidatableValue<Nullable<Boolean>> IsOnScreenKeyboard { get; }
    IValidatableValue<Id<CFiscalReg>> DefaultFiscalReg { get; }
    IValidatableValue<Nullable<Boolean>> IsDefaultFiscalRegCanSellFuel { get; }
    IValidatableValue<Nullable<Boolean>> IsDefaultFiscalRegCanSellGoods { get; }
    IValidatableValue<Nullable<Boolean>> IsUseAdvancedFrBindings { get; }
    IValidatableValue<Nullable<Boolean>> ShowTanksPanelSales { get; }
    IValidatableValue<Nullable<Boolean>> ShowTanksPanelBasket { get; }
    IValidatableValue<Nullable<Boolean>> ShowTanksPanelLegacySales { get; }
    IValidatableValue<Nullable<UInt32>> MaxPaymentsInBasket { get; }
    IValidatableValue<Nullable<TUIPumpIconsPlacement>> PumpIconsPlacement { get; }
    IValidatableValue<Nullable<TUILayout>> UILayout { get; }
    IValidatableValue<String> XmlExportPath { get; }
    // коллекции
    /// <summary>
    /// Фискальные регистраторы, которые можно использовать
    /// </summary>
    ObservableCollection<Id<CFiscalReg>> AppropriateFiscalRegs { get; }
    /// <summary>
    /// Банковские терминалы оплаты, которые можно использовать
    /// </summary>
    ObservableCollection<Id<CBankCardTerminal>> AppropriateBankCardTerminals { get; }
    /// <summary>
    /// Сканеры штрих-кода, которые можно использовать
    /// </summary>
    ObservableCollection<Id<CScanner>> AppropriateScanners { get; }
    /// <summary>
    /// Информационные табло, которые можно использовать
    /// </summary>
    ObservableCollection<Id<CTradeDisplay>> AppropriateTradeDisplays { get; }
    // коллекции элементов обновления
    ObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding> FiscalRegFuelKindBindings { get; }
    ObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding> FiscalRegDepartmentBinding { get; }
    IValidatableValue<Nullable<Boolean>> IsUseAdvancedBctBindings { get; }
    ObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding> BankCardTerminalFuelKindBindings { get; }
    ObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding> BankCardTerminalDepartmentBinding { get; }
    /// <summary>
    /// подключенные банковские терминалы
    /// </summary>
    ObservableCollection<Id<CBankCardTerminal>> BankCardTerminals { get; }
    /// <summary>
    /// подключенные сканеры штрих-кода
    /// </summary>
    ObservableCollection<Id<CScanner>> Scanners { get; }
    /// <summary>
    /// подключенные информационные табло
    /// </summary>
    ObservableCollection<Id<CTradeDisplay>> TradeDisplays { get; }
    // методы изменения
    Result SetIsOnScreenKeyboard(Nullable<Boolean> IsOnScreenKeyboard);
    Result SetIsUseAdvancedFrBindings(Nullable<Boolean> IsUseAdvancedFrBindings);
    Result SetIsDefaultFiscalRegCanSellFuel(Nullable<Boolean> IsDefaultFiscalRegCanSellFuel);
    Result SetIsDefaultFiscalRegCanSellGoods(Nullable<Boolean> IsDefaultFiscalRegCanSellGoods);
    Result SetDefaultFiscalReg(Id<CFiscalReg> DefaultFiscalReg);
    Result AddBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal);
    Result RemoveBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal);
    Result SetIsUseAdvancedBctBindings(Nullable<Boolean> IsUseAdvancedBctBindings);
    Result AddScanner(Id<CScanner> Scanner);
    Result RemoveScanner(Id<CScanner> Scanner);
    Result AddTradeDisplay(Id<CTradeDisplay> TradeDisplay);
    Result RemoveTradeDisplay(Id<CTradeDisplay> TradeDisplay);
    Result SetShowTanksPanelSales(Nullable<Boolean> IsTrue);
    Result SetShowTanksPanelBasket(Nullable<Boolean> IsTrue);
    Result SetShowTanksPanelLegacySales(Nullable<Boolean> IsTrue);
    Result SetMaxPaymentsInBasket(Nullable<UInt32> IsTrue);
    Result SetPumpIconsPlacement(Nullable<TUIPumpIconsPlacement> NewValue);
    Result SetUILayout(Nullable<TUILayout> NewValue);
    Result SetXmlExportPath(String NewValue);
  }

  /// <summary>
  /// привязка фискального регистратора к авто-заправочной станции
  /// </summary>
  public interface IWorkPlaceFiscalRegToDepartmentBinding : IConfiguratorModel<CWorkPlace>, IValidatableConfiguratorModel
  {
    // Id фискального регистратора, привязка которого
    // к авто-заправочной станции отслеживается на данном рабочем месте
    IValidatableValue<Id<CFiscalReg>> FiscalRegId { get; }
    // если true - привязка фиск.регистратора к АЗС разрешена на данном рабочем месте
    // если false - запрещена
    IValidatableValue<Nullable<Boolean>> IsAllowed { get; }
    // id Конфигурации автозаправочной станции
    // не может быть null (Id.Undefined)
    Id<CDepartmentCfg> DepartmentId { get; }
    // изменяемое состояние:
    Result SetFiscalReg(Id<CFiscalReg> FiscalReg);
    Result SetIsAllowed(Nullable<Boolean> IsAllowed);
  }

  /// <summary>
  /// привязка фискального регистратора к топливу
  /// </summary>
  public interface IWorkPlaceFiscalRegToFuelKindBinding : IConfiguratorModel<CWorkPlace>, IValidatableConfiguratorModel
  {
    // Id фискального регистратора, привязка которого
    // к топливу отслеживается на данном рабочем месте
    IValidatableValue<Id<CFiscalReg>> FiscalRegId { get; }
    // если true - привязка фиск.регистратора к топливу разрешена на данном рабочем месте
    // если false - запрещена
    IValidatableValue<Nullable<Boolean>> IsAllowed { get; }
    // id Топлива
    // не может быть null (Id.Undefined)
    Id<CFuelKind> FuelKindId { get; }
    // изменяемое состояние:
    Result SetFiscalReg(Id<CFiscalReg> FiscalReg);
    Result SetIsAllowed(Nullable<Boolean> IsAllowed);
  }

  /// <summary>
  /// привязка банковского терминала оплаты к авто-заправочной станции
  /// </summary>
  public interface IWorkPlaceBankCardTerminalToDepartmentBinding : IConfiguratorModel<CWorkPlace>, IValidatableConfiguratorModel
  {
    // Id банковского терминала оплаты,
    // привязка которого отслеживается на данном рабочем месте
    IValidatableValue<Id<CBankCardTerminal>> BankCardTerminalId { get; }
    // если true - привязка банковского терминала оплаты к авто-заправочной станции разрешена на данном рабочем месте
    // если false - запрещена
    IValidatableValue<Nullable<Boolean>> IsAllowed { get; }
    // id Конфигурации автозаправочной станции
    // не может быть null (Id.Undefined)
    Id<CDepartmentCfg> DepartmentId { get; }
    // изменяемое состояние:
    Result SetBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal);
    Result SetIsAllowed(Nullable<Boolean> IsAllowed);
  }

  /// <summary>
  /// привязка банковского терминала оплаты к топливу
  /// </summary>
  public interface IWorkPlaceBankCardTerminalToFuelKindBinding : IConfiguratorModel<CWorkPlace>, IValidatableConfiguratorModel
  {
    // Id банковского терминала оплаты,
    // привязка которого будет отслеживаться на данном рабочем месте
    IValidatableValue<Id<CBankCardTerminal>> BankCardTerminalId { get; }
    // если true - привязка банковского терминала оплаты разрешена на данном рабочем месте
    // если false - запрещена
    IValidatableValue<Nullable<Boolean>> IsAllowed { get; }
    // id Топлива
    // не может быть null (Id.Undefined)
    Id<CFuelKind> FuelKindId { get; }
    // изменяемое состояние:
    Result SetBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal);
    Result SetIsAllowed(Nullable<Boolean> IsAllowed);
  }
}
