using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Scanner.Params;

namespace ObraLix.Models.Configuration.Scanner
{
    public class NullScanner : NullConfiguratorModelBase<CScanner>, IScanner
    {
        #region Поля

        /// <summary>
        ///     Значение типа формата сканера штрих-кодов карт
        /// </summary>
        protected static readonly IValidatableValue<System.Nullable<VelveTo.Configurator.TScannerProtocols>>
            m_ValueTScannerProtocols = new ValidatableValue<System.Nullable<VelveTo.Configurator.TScannerProtocols>>();

        /// <summary>
        ///     Список допустимых значения типа формата сканера штрих-кодов карт
        /// </summary>
        protected static readonly ObservableCollection<System.Nullable<VelveTo.Configurator.TScannerProtocols>>
            m_ListTScannerProtocols =
                new ObservableCollection<System.Nullable<VelveTo.Configurator.TScannerProtocols>>();

        /// <summary>
        ///     Значение порядкового номера
        /// </summary>
        protected static readonly IValidatableValue<Num<CScanner>> m_ValueNumScanner =
            new ValidatableValue<Num<CScanner>>();
    

        /// <summary>
        ///     Параметры режима тестирования модуля
        /// </summary>
        protected static readonly IParams m_NullParams =
            new NullParams();

        #endregion

        #region Свойства

        /// <summary>
        ///     Значение порядкового номера
        /// </summary>
        public IValidatableValue<Num<CScanner>> Num
        {
            get
            {
                return m_ValueNumScanner;
            }
        }

        /// <summary>
        ///     Пустое значение флага проверки готовности сканера к сканированию
        /// </summary>
        public IValue<System.Nullable<bool>> CheckIsReadyToScan
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Пустое значение для комментария
        /// </summary>
        public IValidatableValue<string> UserComment
        {
            get
            {
                return m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустое значение для автоматического режима сканирования
        /// </summary>
        public IValidatableValue<System.Nullable<bool>> AutoScan
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Пустое значение для признака того, что контроль сканера будет осуществляться с помощью карт
        /// </summary>
        public IValidatableValue<System.Nullable<bool>> CardControl
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Пустое значение для идентификатора
        /// </summary>
        public IValidatableValue<Id<CModule>> ModuleId
        {
            get
            {
                return m_ValueModuleId;
            }
        }

        /// <summary>
        ///     Пустой список допустимых идентификаторов
        /// </summary>
        public ObservableCollection<Id<CModule>> AppropriateModuleIds
        {
            get
            {
                return m_ListModuleId;
            }
        }

        /// <summary>
        ///     Значение типа формата сканера штрих-кодов карт
        /// </summary>
        public IValidatableValue<System.Nullable<VelveTo.Configurator.TScannerProtocols>> Protocol
        {
            get
            {
                return m_ValueTScannerProtocols;
            }
        }

        /// <summary>
        ///     Список допустимых значения типа формата сканера штрих-кодов карт
        /// </summary>
        public ObservableCollection<System.Nullable<VelveTo.Configurator.TScannerProtocols>> AppropriateProtocols
        {
            get
            {
                return m_ListTScannerProtocols;
            }
        }

        /// <summary>
        ///     Пустое значение текущего состояния статуса сканера
        /// </summary>
        public IValue<System.Nullable<Result>> CurrentCheckState
        {
            get
            {
                return m_ValueNullableResult;
            }
        }

        /// <summary>
        ///     Пустое значение для флага, показывающего, выполняется ли проверка
        /// </summary>
        public IValue<System.Nullable<bool>> IsCheckRunning
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Пустое значение для флага, определяющего, выполнены ли все условия для возможности старта проверки
        /// </summary>
        public IValue<System.Nullable<bool>> CanStartCheck
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Параметры режима тестирования модуля
        /// </summary>
        public IParams Params
        {
            get
            {
                return m_NullParams;
            }
        }

        /// <summary>
        ///     Пустое значение для флага, разрешения старта проверки завершения добавления устройства USB
        /// </summary>
        public IValidatableValue<System.Nullable<bool>> IsUsbCanStartCheck
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        #endregion

        #region  Пустой объект

        /// <summary>
        ///     Статический объект - пустая сущность
        /// </summary>
        public static NullScanner Instance
        {
            get;
            private set;
        }

        /// <summary>
        ///     Статический конструктор
        /// </summary>
        static NullScanner()
        {
            Instance = new NullScanner();
        }

        /// <summary>
        ///     Конструктор
        /// </summary>
        private NullScanner()
        {

        }

        #endregion  Пустой объект

        #region  Методы

        /// <summary>
        ///     Метод установки порядкового номера
        /// </summary>
        /// <param name="Num"></param>
        /// <returns></returns>
        public CoreCli.Result SetNum(Num<CScanner> Num)
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод проверки готовности сканера и блока управления оборудованием
        /// </summary>
        /// <returns></returns>
        public CoreCli.Result CheckDeviceState()
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод остановки ожидания результата проверки состояния Устройства
        /// </summary>
        /// <returns></returns>
        public CoreCli.Result StopCheckingDeviceState()
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод установки комментария
        /// </summary>
        /// <param name="UserComment"></param>
        /// <returns></returns>
        public CoreCli.Result SetUserComment(string UserComment)
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод установки типа формата сканера штрих-кодов карт
        /// </summary>
        /// <param name="Protocol"></param>
        /// <returns></returns>
        public CoreCli.Result SetProtocol(System.Nullable<VelveTo.Configurator.TScannerProtocols> Protocol)
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод установки автоматического режима сканирования
        /// </summary>
        /// <param name="AutoScan"></param>
        /// <returns></returns>
        public CoreCli.Result SetAutoScan(System.Nullable<bool> AutoScan)
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод установки признака режима контроля карт
        /// </summary>
        /// <param name="CardControl"></param>
        /// <returns></returns>
        public CoreCli.Result SetCardControl(System.Nullable<bool> CardControl)
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        /// <summary>
        ///     Метод установки идентификатора родительского модуля
        /// </summary>
        /// <param name="ModuleId"></param>
        /// <returns></returns>
        public CoreCli.Result SetModuleId(Id<CModule> ModuleId)
        {
            return CoreCli.ResCode.ScannerNullObject;
        }

        #endregion  Методы

        /// <summary>
        ///     "Пустой объект" класса, реализующего параметры сканера
        /// </summary>
        private class NullParams : ModelBase, INullParams
        {
            /// <summary>
            ///     ID сканера
            /// </summary>
            public Id<CScanner> Id
            {
                get
                {
                    return Id<CScanner>.Invalid;
                }
            }

            public event System.EventHandler<System.EventArgs> Updated
            {
                add
                {
                }
                remove
                {
                }
            }

            public void Update()
            {
            }

            public void Update(VelveTo.ItemsListChangedData UpdateData)
            {
            }
        }
    }
}
