using System.Collections.ObjectModel;
using VelveTo;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.LevelMeterChannel
{
    /// <summary>
    /// NullObject канала ПУ.
    /// </summary>
    public class NullLevelMeterChannel
        : NullFindableConfiguratorModelBase<CLevelMeterChannel>,
          ILevelMeterChannel
    {
        /// <summary>
        /// Экземпляр нуль-объекта.
        /// </summary>
        public static ILevelMeterChannel Instance { get; private set; }

        #region Fields

        private static readonly IValidatableValue<TLevelMeterProtocols?> m_ValueTLevelMeterProtocols =
            new ValidatableValue<TLevelMeterProtocols?>();

        private static readonly IValidatableValue<TComPortParity?> m_ValueTComPortParity =
            new ValidatableValue<TComPortParity?>();

        private static readonly IValidatableValue<TComPortStopBits?> m_ValueTComPortStopBits =
            new ValidatableValue<TComPortStopBits?>();

        private static readonly IValidatableValue<TComPortDataBits?> m_ValueTComPortDataBits =
            new ValidatableValue<TComPortDataBits?>();

        private static readonly ObservableCollection<TLevelMeterProtocols?> m_ListTLevelMeterProtocols =
            new ObservableCollection<TLevelMeterProtocols?>();

        private static readonly IValue<TChannelType?> m_ChannelType = new ValidatableValue<TChannelType?>();

        static NullLevelMeterChannel()
        {
            Instance = new NullLevelMeterChannel();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Число COM-порта ИУ.
        /// </summary>
        public IValidatableValue<uint?> ComPortNumber { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableUint; } }

        /// <summary>
        /// Скорость порта ИУ.
        /// </summary>
        public IValidatableValue<uint?> ComPortBaudRate { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableUint; } }

        /// <summary>
        /// Переоткрывать порт при ошибке ИУ.
        /// </summary>
        public IValidatableValue<bool?> ComPortIsOnFailReopen { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }

        /// <summary>
        /// Использовать расширенные параметры для управлнения COM-портом ИУ.
        /// </summary>
        public IValidatableValue<bool?> IsExtendedComPortParams { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }

        /// <summary>
        /// Чётность порта ИУ.
        /// </summary>
        public IValidatableValue<TComPortParity?> ComPortParity { get { return m_ValueTComPortParity; } }

        /// <summary>
        /// Стоп битов порта ИУ.
        /// </summary>
        public IValidatableValue<TComPortStopBits?> ComPortStopBits { get { return m_ValueTComPortStopBits; } }

        /// <summary>
        /// Бит данных порта ИУ.
        /// </summary>
        public IValidatableValue<TComPortDataBits?> ComPortDataBits { get { return m_ValueTComPortDataBits; } }

        /// <summary>
        /// Пользовательский комментарий.
        /// </summary>
        public IValidatableValue<string> UserComment { get { return ObraLix.Models.Common.NullModelBase.m_ValueStringEmpty; }}

        /// <summary>
        /// Получать данные от ТРК.
        /// </summary>
        public IValidatableValue<bool?> ReceiveDataFromPumps { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }

        /// <summary> 
        /// Идентификатор CModule с которым связан данный ПУ.
        /// </summary>
        public IValidatableValue<Id<CModule>> ModuleId { get { return ObraLix.Models.Common.NullModelBase.m_ValueModuleId; } }

        /// <summary>
        /// Протокол обмена с устройством.
        /// </summary>
        public IValidatableValue<TLevelMeterProtocols?> Protocol { get { return m_ValueTLevelMeterProtocols; } }

        /// <summary> 
        /// Список идентификаторов CModule с которым связан ПУ.
        /// </summary>
        public ObservableCollection<Id<CModule>> AppropriateModuleIds { get { return ObraLix.Models.Common.NullModelBase.m_ListModuleId; } }

        /// <summary> 
        /// Список доступных протоколов для ПУ.
        /// </summary>
        public ObservableCollection<TLevelMeterProtocols?> AppropriateProtocols { get { return m_ListTLevelMeterProtocols; } }

        /// <summary> 
        /// Список cкоростей опроса LRC.
        /// </summary>
        public ObservableCollection<uint?> AllowedBaudRates { get { return ObraLix.Models.Common.NullModelBase.m_ListNullableUint; } }

        /// <summary>
        /// Сетевой адрес LRC-сервера.
        /// </summary>
        public IValidatableValue<string> NetworkAddress { get { return ObraLix.Models.Common.NullModelBase.m_ValueStringEmpty; } }

        /// <summary>
        /// Тип канала.
        /// </summary>
        public IValue<TChannelType?> ChannelType { get{ return m_ChannelType; } }

        #endregion

        /// <summary>
        /// Установить значение <see cref="ModuleId"/>.
        /// </summary>
        /// <param name="ModuleId">Значение аттачи.</param>
        /// <returns>Результат установки.</returns>
        public Result SetModuleId(Id<CModule> ModuleId)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="Protocol"/>.
        /// </summary>
        /// <param name="Protocol">Значение аттачи.</param>
        /// <returns>Результат установки.</returns>
        public Result SetProtocol(TLevelMeterProtocols? Protocol)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ComPortNumber"/>.
        /// </summary>
        /// <param name="ComPortNumber">Значение.</param>
        public Result SetComPortNumber(uint? ComPortNumber)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ComPortBaudRate"/>.
        /// </summary>
        /// <param name="ComPortBaudRate">Значение.</param>
        public Result SetComPortBaudRate(uint? ComPortBaudRate)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ComPortIsOnFailReopen"/>.
        /// </summary>
        /// <param name="ComPortIsOnFailReopen">Значение.</param>
        public Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="UserComment"/>.
        /// </summary>
        /// <param name="UserComment">Значение.</param>
        public Result SetUserComment(string UserComment)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ReceiveDataFromPumps"/>.
        /// </summary>
        /// <param name="ReceiveDataFromPumps">Значение.</param>
        public Result SetReceiveDataFromPumps(bool? ReceiveDataFromPumps)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="IsExtendedComPortParams"/>.
        /// </summary>
        /// <param name="IsExtendedComPortParams">Значение.</param>
        public Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ComPortParity"/>.
        /// </summary>
        /// <param name="ComPortParity">Значение.</param>
        public Result SetComPortParity(TComPortParity? ComPortParity)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ComPortStopBits"/>.
        /// </summary>
        /// <param name="ComPortStopBits">Значение.</param>
        public Result SetComPortStopBits(TComPortStopBits? ComPortStopBits)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="ComPortDataBits"/>.
        /// </summary>
        /// <param name="ComPortDataBits">Значение.</param>
        public Result SetComPortDataBits(TComPortDataBits? ComPortDataBits)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="NetworkAddress"/>.
        /// </summary>
        /// <param name="NetworkAddress">Значение.</param>
        public Result SetNetworkAddress(string NetworkAddress)
        {
            return (Result)ResCode.NoImplementation;
        }
    }
}
