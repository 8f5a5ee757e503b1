using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Pos.Manager;


namespace GasKitUI.ViewModels.Configuration
{
  [ExcludeFromCodeCoverage]
  internal class DesignConfigurationViewModel
  {
    #region Properties

    /// <summary>
    /// Проксирование модели конфигурации оборудования
    /// </summary>
    public IConfigurationManager ConfigurationManager { get; private set; }
    
    /// <summary>
    /// Проксирование модели состояния POS задачи
    /// </summary>
    public IPosManagerInfo PosManagerInfo { get; private set; }
    
    /// <summary>
    /// Готовность агента POS менеджера
    /// </summary>
    public bool IsPosManagerAgentReady { get; private set; }
    
    /// <summary>
    /// является ли сессия сессией редактирования конфигурации
    /// </summary>
    public bool IsSessionEditing { get; private set; }

    ///<summary>
    ///Признак скрыто развёрнутой конфигурации
    ///</summary>   
    public bool IsHide { get; private set; }

    /// <summary>
    /// Признак Есть ли не применённая сессия
    /// </summary>
    public IValue< bool? > IsHaveUnappliedSession { get; private set; }
    #endregion Properties

    #region Commands

    /// <summary>
    /// Команда запуска рабочей конфигурации оборудования
    /// </summary>
    public ICommand StartConfiguration { get; private set; }

    /// <summary>
    /// Команда сохранения конфигурации оборудования
    /// </summary>
    public ICommand SubmitConfiguration { get; private set; }

    /// <summary>
    /// Команда остановки сессии конфигурации
    /// </summary>
    public ICommand CancelConfiguration { get; private set; }

    /// <summary>
    /// Команда загрузки конфигурации оборудования
    /// </summary>
    public ICommand LoadConfiguration { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование видов топлива
    /// </summary>
    public ICommand OpenFuelKinds { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование резервуаров
    /// </summary>
    public ICommand OpenTanks { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование уровнемеров
    /// </summary>
    public ICommand OpenLevelMeters { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование каналов уровнемеров
    /// </summary>
    public ICommand OpenLevelMeterChannels { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование колонок
    /// </summary>
    public ICommand OpenPumps { get; private set; }

    /// <summary>
    /// Команда открывает каналы колонок
    /// </summary>
    public ICommand OpenPumpChannels { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование параметров АЗС
    /// </summary>
    public ICommand OpenStation { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование параметров торговли
    /// </summary>
    public ICommand OpenTrade { get; private set; }

    /// <summary>
    /// Команда открывает конфигурирование усзр
    /// </summary>
    public ICommand OpenModules { get; private set; }

    /// <summary>
    /// Команда открывает конфигурации пользователей
    /// </summary>
    public ICommand OpenUsers { get; private set; }

    /// <summary>
    /// Команда открывает конфигурацииконфигурации фискальных регистраторов
    /// </summary>
    public ICommand OpenFiscalRegisters { get; private set; }

    /// <summary>
    /// Команда открывает конфигурацииконфигурации компьютеров
    /// </summary>
    public ICommand OpenComputers { get; private set; }

    /// <summary>
    /// Команда открывает конфигурацииконфигурации сканеров
    /// </summary>
    public ICommand OpenScanners { get; private set; }

    /// <summary>
    /// Команда открывает конфигурацию ролей доступа
    /// </summary>
    public ICommand OpenAccessRoles { get; private set; }

    /// <summary>
    /// Команда переходит к конфигурации режимов оплаты
    /// </summary>
    public ICommand OpenPayModes { get; private set; }
    /// <summary>
    /// команда открытия конфигурации торгового дисплея
    /// </summary>
    public ICommand OpenTradeDisplays { get; private set; }
    /// <summary>
    /// Команда открывает конфигурацию рабочих мест
    /// </summary>
    public ICommand OpenWorkPlaces { get; private set; }
    /// <summary>
    /// команда переходит к конфигурации версий
    /// </summary>
    public ICommand OpenVersions { get; private set; }

    /// <summary>
    /// Команда открывает конфигурацию горячих клавиш
    /// </summary>
    public ICommand OpenHotKeys { get; private set; }

    /// <summary>
    /// Команда открывает конфигурацию менеджера журналов
    /// </summary>
    public ICommand OpenLogManager { get; private set; }
    /// <summary>
    /// Команда перехода для настройки банковского терминала
    /// </summary>
    public ICommand OpenBankCardTerminals { get; private set; }
    /// <summary>
    /// Команда перехода для настройки пинпад
    /// </summary>
    public ICommand OpenPinPads { get; private set; }
    /// <summary>
    /// Команда перехода для настройки терминалов оплаты
    /// </summary>
    public ICommand OpenTerminals { get; private set; }

    /// <summary>
    /// Команда открывает окно "О Системе"
    /// </summary>
    public ICommand OpenAbout { get; private set; }

    /// <summary>
    /// Команда перехода для настройки банкнотоприёмников
    /// </summary>
    public ICommand OpenBillAcceptors { get; private set; }

    /// <summary>
    /// Команда перехода для настройки резидентных отчетов
    /// </summary>
    public ICommand OpenGasKitReports { get; private set; }

    /// <summary>
    /// Команда перехода для настройки POS
    /// </summary>
    public ICommand OpenPos { get; private set; }

    /// <summary>
    /// Команда перехода для настройки BarcodeCollector
    /// </summary>
    public ICommand OpenBarcodeCollectors { get; private set; }

    /// <summary>
    /// Команда перехода для настройки скидок ЛП
    /// </summary>
    public ICommand OpenDiscountCfgs { get; private set; }

    /// <summary>
    /// Команда перехода для настройки отделов товаров
    /// </summary>
    public ICommand OpenDepartments { get; private set; }


    #endregion Commands
    #region ConfiguratorInfo
    
    /// <summary>
    /// Конфигуратор видов топлива
    /// </summary>
    public IConfiguratorInfo FuelKindConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор усзр
    /// </summary>
    public IConfiguratorInfo ModuleConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор резервуаров
    /// </summary>
    public IConfiguratorInfo FuelTankConfiguratorInfo { get; private set;}

    /// <summary>
    /// Конфигуратор колонок
    /// </summary>
    public IConfiguratorInfo FuelPumpConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор пользователей
    /// </summary>
    public IConfiguratorInfo UserConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор фискальных регистраторов
    /// </summary>
    public IConfiguratorInfo FiscalRegConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор каналов уровнемеров
    /// </summary>
    public IConfiguratorInfo LevelMeterChannelConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор уровнемеров
    /// </summary>
    public IConfiguratorInfo LevelMeterConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор параметров АЗС
    /// </summary>
    public IConfiguratorInfo StationConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор каналов колонок
    /// </summary>
    public IConfiguratorInfo FuelPumpChannelConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор компьютеров
    /// </summary>
    public IConfiguratorInfo ComputerConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор сканеров
    /// </summary>
    public IConfiguratorInfo ScannerConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор ролей доступа
    /// </summary>
    public IConfiguratorInfo AccessRoleConfiguratorInfo { get; private set;}

    /// <summary>
    /// Конфигуратор режимов оплаты
    /// </summary>
    public IConfiguratorInfo PayModeConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор рабочих мест
    /// </summary>
    public IConfiguratorInfo WorkPlaceConfiguratorInfo { get; private set; }
    
    /// <summary>
    /// Конфигуратор параметров торговли
    /// </summary>
    public IConfiguratorInfo TradeConfiguratorInfo { get; private set; }
    
    /// <summary>
    /// Конфигуратор торгового дисплея
    /// </summary>
    public IConfiguratorInfo TradeDisplayConfiguratorInfo { get; private set; }
    
    /// <summary>
    /// Конфигуратор версий
    /// </summary>
    public IConfiguratorInfo VersionConfiguratorInfo { get; private set; }
    
    /// <summary>
    /// Конфигуратор горячих клавиш
    /// </summary>
    public IConfiguratorInfo HotKeyConfiguratorInfo { get; private set; }
    
    /// <summary>
    /// Конфигуратор банковского терминала
    /// </summary>
    public IConfiguratorInfo BankCardTerminalConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор пинпада
    /// </summary>
    public IConfiguratorInfo PinPadConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор терминала оплаты
    /// </summary>
    public IConfiguratorInfo TerminalConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор банкнототоприёмника
    /// </summary>
    public IConfiguratorInfo BillAcceptorConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор резидентных отчётов
    /// </summary>
    public IConfiguratorInfo GasKitReportConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор BarcodeCollector
    /// </summary>
    public IConfiguratorInfo BarcodeCollectorConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор для настройки скидок нефтепродуктов
    /// </summary>
    public IConfiguratorInfo DiscountCfgConfiguratorInfo { get; private set; }

    /// <summary>
    /// Конфигуратор для настройки отделов
    /// </summary>
    public IConfiguratorInfo DepartmentConfiguratorInfo { get; private set; }
    #endregion ConfiguratorInfo

    public DesignConfigurationViewModel() { }
  }
}
