using System;
using System.Xml.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Station
{
    public static class StationExt
    {
        public static bool IsNullStation(ObraLix.Models.Configuration.Station.IStation Station)
        {
            return Object.ReferenceEquals(Station, NullStation.Instance);
        }
    }

    public class NullStation : ObraLix.Models.Configuration.Common.NullConfiguratorModelBase<CoreCs.BaseTypes.CStation>,ObraLix.Models.Configuration.Station.IStation
    {
        #region Поля

        /// <summary>
        ///     Значение пустого уровня логирования
        /// </summary>
        protected static readonly CoreCs.Values.common.Value.IValidatableValue<System.Nullable<VelveTo.Configurator.TLogLevels>> m_ValueNullableTLogLevels =
            new CoreCs.Values.common.Value.ValidatableValue<System.Nullable<VelveTo.Configurator.TLogLevels>>();

        /// <summary>
        ///     Значение пустого языка
        /// </summary>
        protected static readonly CoreCs.Values.common.Value.IValidatableValue<System.Nullable<VelveTo.Configurator.TGkLanguage>> m_ValueNullableTGkLanguage =
            new CoreCs.Values.common.Value.ValidatableValue<System.Nullable<VelveTo.Configurator.TGkLanguage>>();

        /// <summary>
        ///     Значение пустой валюты
        /// </summary>
        protected static readonly CoreCs.Values.common.Value.IValidatableValue<System.Nullable<VelveTo.Configurator.TCurrencies>> m_ValueNullableTCurrencies =
            new CoreCs.Values.common.Value.ValidatableValue<System.Nullable<VelveTo.Configurator.TCurrencies>>();

        #endregion

        #region   Свойства

        /// <summary>
        ///     Пустой объект для номера станции
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> Number
        {
            get
            {
                return NullModelBase.m_ValueNullableUint;
            }
        }

        /// <summary>
        ///     Пустой объект для уровня логирования станции
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<VelveTo.Configurator.TLogLevels?> LogLevel
        {
            get
            {
                return m_ValueNullableTLogLevels;
            }
        }

        /// <summary>
        ///     Пустой объект для текущего языка
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<VelveTo.Configurator.TGkLanguage?> SystemLanguage
        {
            get
            {
                return m_ValueNullableTGkLanguage;
            }
        }

        /// <summary>
        ///     Пустой объект для валюты станции
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<VelveTo.Configurator.TCurrencies?> Currency
        {
            get
            {
                return m_ValueNullableTCurrencies;
            }
        }

        /// <summary>
        ///     Пустой объект для имени станции
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> Name
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для адреса станции
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> Address
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для имени компании, к которой относится станция
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> CompanyName
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для телефона технической поддержки
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> SupportPhone
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        #region    Пустые АЗС (SolroZo)

        /// <summary>
        ///     Пустой объект для адреса процессинга для товаров
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> SolroZoGoodsProcessingAddress
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для SSL-cертификат товарного процессинга
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> SolroZoGoodsSslCertificate
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для адреса процессинга для печати чеков
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> SolroZoFuelProcessingAddress
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для SSL-сертификат топливного процессинга
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> SolroZoFuelSslCertificate
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        #endregion  Пустые АЗС (SolroZo)

        /// <summary>
        ///     Пустой объект для признака поддержки дошборда для расчетов с покупателем
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<bool?> IsDashboard2Enable
        {
            get
            {
                return NullModelBase.m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Пустой объект для признака необходимости автоматического обновления цен на топливо и услуги от ГНФ
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<bool?> IsAutoFuelPriceFromBradeto
        {
            get
            {
                return NullModelBase.m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        ///     Пустой объект для адреса Gas.NET для Dashboard-а для расчетов с покупателем
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> SolroZoDashboardAddress
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для пути к архиву GasKit'а
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> GasKitArchivePath
        {
            get
            {
                return NullModelBase.m_ValueStringEmpty;
            }
        }

        /// <summary>
        ///     Пустой объект для NetSendTimeout
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> NetSendTimeout
        {
            get
            {
                return NullModelBase.m_ValueNullableUint;
            }
        }

        /// <summary>
        ///     Пустой объект для NetReceiveTimeout
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> NetReceiveTimeout
        {
            get
            {
                return NullModelBase.m_ValueNullableUint;
            }
        }

        /// <summary>
        ///     Пустой объект для RecognitionBroadcastPort
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> RecognitionBroadcastPort
        {
            get
            {
                return NullModelBase.m_ValueNullableUint;
            }
        }


        /// <summary>
        ///     Пустой объект для CleanupPeriodMaxStoreDays
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> CleanupPeriodMaxStoreDays
        {
            get
            {
                return NullModelBase.m_ValueNullableUint;
            }
        }

        /// <summary>
        ///     Пустой объект для CleanupPeriodMinCleanDays
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> CleanupPeriodMinCleanDays
        {
            get
            {
                return NullModelBase.m_ValueNullableUint;
            }
        }

        #endregion

        #region  Пустой объект

        /// <summary>
        ///     Статический объект - пустая сущность
        /// </summary>
        public static NullStation Instance
        {
            get;
            private set;
        }

        /// <summary>
        ///     Статический конструктор
        /// </summary>
        static NullStation()
        {
            Instance = new NullStation();
        }

        /// <summary>
        ///     Конструктор
        /// </summary>
        private NullStation()
        {

        }

        #endregion  Пустой объект

        #region Методы

        /// <summary>
        ///     Метод установки порядкового номера
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        public CoreCli.Result SetNumber(uint? Number)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки уровня логирования
        /// </summary>
        /// <param name="LogLevel"></param>
        /// <returns></returns>
        public CoreCli.Result SetLogLevel(VelveTo.Configurator.TLogLevels? LogLevel)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки валюты
        /// </summary>
        /// <param name="Currency"></param>
        /// <returns></returns>
        public CoreCli.Result SetCurrency(VelveTo.Configurator.TCurrencies? Currency)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки имени
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public CoreCli.Result SetName(string Name)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки адреса
        /// </summary>
        /// <param name="Address"></param>
        /// <returns></returns>
        public CoreCli.Result SetAddress(string Address)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки имени компании
        /// </summary>
        /// <param name="CompanyName"></param>
        /// <returns></returns>
        public CoreCli.Result SetCompanyName(string CompanyName)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки телефона
        /// </summary>
        /// <param name="SupportPhone"></param>
        /// <returns></returns>
        public CoreCli.Result SetSupportPhone(string SupportPhone)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки языка
        /// </summary>
        /// <param name="SystemLanguage"></param>
        /// <returns></returns>
        public CoreCli.Result SetSystemLanguage(VelveTo.Configurator.TGkLanguage? SystemLanguage)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        #region   Пустые АЗС(SolroZo)

        /// <summary>
        ///     Метод установки адреса процессинга для товаров
        /// </summary>
        /// <param name="SolroZoGoodsProcessingAddress"></param>
        /// <returns></returns>
        public CoreCli.Result SetSolroZoGoodsProcessingAddress(string SolroZoGoodsProcessingAddress)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки SSL-cертификат товарного процессинга
        /// </summary>
        /// <param name="SolroZoGoodsSslCertificate"></param>
        /// <returns></returns>
        public CoreCli.Result SetSolroZoGoodsSslCertificate(string SolroZoGoodsSslCertificate)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки адреса процессинга для печати чеков
        /// </summary>
        /// <param name="SolroZoFuelProcessingAddress"></param>
        /// <returns></returns>
        public CoreCli.Result SetSolroZoFuelProcessingAddress(string SolroZoFuelProcessingAddress)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки SSL-сертификат топливного процессинга
        /// </summary>
        /// <param name="SolroZoFuelSslCertificate"></param>
        /// <returns></returns>
        public CoreCli.Result SetSolroZoFuelSslCertificate(string SolroZoFuelSslCertificate)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        #endregion  Пустые АЗС (SolroZo)

        /// <summary>
        ///     Метод установки признака поддержки дошборда для расчетов с покупателем
        /// </summary>
        /// <param name="IsDashboard2Enable"></param>
        /// <returns></returns>
        public CoreCli.Result SetIsDashboard2Enable(bool? IsDashboard2Enable)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки признака необходимости автоматического обновления цен на топливо и услуги от ГНФ
        /// </summary>
        /// <param name="IsAutoFuelPriceFromBradeto"></param>
        /// <returns></returns>
        public CoreCli.Result SetIsAutoFuelPriceFromBradeto(bool? IsAutoFuelPriceFromBradeto)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки адреса Gas.NET для Dashboard-а для расчетов с покупателем
        /// </summary>
        /// <param name="SolroZoDashboardAddress"></param>
        /// <returns></returns>
        public CoreCli.Result SetSolroZoDashboardAddress(string SolroZoDashboardAddress)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки пути к архиву GasKit'а
        /// </summary>
        /// <param name="GasKitArchivePath"></param>
        /// <returns></returns>
        public CoreCli.Result SetGasKitArchivePath(string GasKitArchivePath)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки значения свойства ValueNetSendTimeout
        /// </summary>
        /// <param name="ValueNetSendTimeout"></param>
        /// <returns></returns>
        public CoreCli.Result SetNetSendTimeout(uint? ValueNetSendTimeout)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки значения свойства ValueNetReceiveTimeout
        /// </summary>
        /// <param name="ValueNetReceiveTimeout"></param>
        /// <returns></returns>
        public CoreCli.Result SetNetReceiveTimeout(uint? ValueNetReceiveTimeout)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки значения свойства ValueRecognitionBroadcastPort
        /// </summary>
        /// <param name="ValueRecognitionBroadcastPort"></param>
        /// <returns></returns>
        public CoreCli.Result SetRecognitionBroadcastPort(uint? ValueRecognitionBroadcastPort)
        {
            return CoreCli.ResCode.StationNullObject;
        }


        /// <summary>
        ///     Метод установки значения свойства ValueCleanupPeriodMaxStoreDays
        /// </summary>
        /// <param name="ValueCleanupPeriodMaxStoreDays"></param>
        /// <returns></returns>
        public CoreCli.Result SetCleanupPeriodMaxStoreDays(uint? ValueCleanupPeriodMaxStoreDays)
        {
            return CoreCli.ResCode.StationNullObject;
        }

        /// <summary>
        ///     Метод установки значения свойства ValueCleanupPeriodMinCleanDays
        /// </summary>
        /// <param name="ValueCleanupPeriodMinCleanDays"></param>
        /// <returns></returns>
        public CoreCli.Result SetCleanupPeriodMinCleanDays(uint? ValueCleanupPeriodMinCleanDays)
        {
            return CoreCli.ResCode.StationNullObject;
        }


        #endregion  Методы
    }
}
