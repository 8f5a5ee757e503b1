using System.Collections.ObjectModel;
using VelveTo;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.LevelMeter.Params;

namespace ObraLix.Models.Configuration.LevelMeter
{
    /// <summary>
    /// NullObject LM.
    /// </summary>
    public class NullLevelMeter
        : NullCheckableConfiguratorModelBase<CLevelMeter>,
          ILevelMeter
    {
        /// <summary>
        /// Экземпляр нуль-объекта.
        /// </summary>
        public static ILevelMeter Instance { get; private set; }

        #region Fields

        private static readonly IValidatableValue<TLevelMeterProtocols?> m_Protocol =
            new ValidatableValue<TLevelMeterProtocols?>();

        private static readonly IValue<IParams> m_Params = new DispatcherEditableValue<IParams>(new NullParams());

        #endregion

        static NullLevelMeter()
        {
            Instance = new NullLevelMeter();
        }

        #region Properties

        /// <summary> 
        /// Порядковый номер. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<Num<CLevelMeter>> Num { get { return ObraLix.Models.Common.NullModelBase.m_ValueLevelMeterNum; } }

        /// <summary> Адрес ПУ. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<uint?> Address { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableUint; } }

        /// <summary>
        /// Заблокированно.
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<bool?> IsLocked { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }

        /// <summary>
        /// Применяется уровень / объём.
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<bool?> UseVolume { get { return ObraLix.Models.Common.NullModelBase.m_ValueNullableBoolFalse; } }

        /// <summary> 
        /// Идентификатор CFuelTank с которым связан данный ПУ.
        /// </summary>
        public IValidatableValue<Id<CFuelTank>> TankId { get { return ObraLix.Models.Common.NullModelBase.m_ValueFuelTankId; } }

        /// <summary> 
        /// Идентификатор CLevelMeterChannel с которым связан данный ПУ.
        /// </summary>
        public IValidatableValue<Id<CLevelMeterChannel>> LevelMeterChannelId { get { return ObraLix.Models.Common.NullModelBase.m_ValueLevelMeterChannelId; } }

        /// <summary>
        /// Протокол обмена с устройством.
        /// </summary>
        public IValidatableValue<TLevelMeterProtocols?> Protocol { get { return m_Protocol; } }

        /// <summary> 
        /// Список идентификаторов CLevelMeterChannel с которым связан ПУ.
        /// </summary>
        public ObservableCollection<Id<CLevelMeterChannel>> AppropriateLmChannelIds { get { return ObraLix.Models.Common.NullModelBase.m_ListLmChannelId; } }

        /// <summary>
        /// Список идентификаторов CFuelTank с которыми может быть связан ПУ.
        /// </summary>
        public ObservableCollection<Id<CFuelTank>> AppropriateFuelTankIds { get { return ObraLix.Models.Common.NullModelBase.m_ListFuelTankId; } }

        /// <summary> 
        /// Параметры.
        /// </summary>
        public IValue<IParams> Params { get{ return m_Params; } }

        #endregion

        /// <summary>
        /// Установить значение <see cref="Num"/>.
        /// </summary>
        /// <param name="Num">Значение аттачи.</param>
        /// <returns>Результат установки.</returns>
        public Result SetNum(Num<CLevelMeter> Num)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="Address"/>.
        /// </summary>
        /// <param name="Address">Значение.</param>
        public Result SetAddress(uint? Address)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="IsLocked"/>.
        /// </summary>
        /// <param name="IsLocked">Значение.</param>
        public Result SetIsLocked(bool? IsLocked)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="UseVolume"/>.
        /// </summary>
        /// <param name="UseVolume">Значение.</param>
        public Result SetUseVolume(bool? UseVolume)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="TankId"/>.
        /// </summary>
        /// <param name="TankId">Значение аттачи.</param>
        /// <returns>Результат установки.</returns>
        public Result SetTankId(Id<CFuelTank> TankId)
        {
            return (Result)ResCode.NoImplementation;
        }

        /// <summary>
        /// Установить значение <see cref="LevelMeterChannelId"/>.
        /// </summary>
        /// <param name="LevelMeterChannelId">Значение аттачи.</param>
        /// <returns>Результат установки.</returns>
        public Result SetLevelMeterChannelId(Id<CLevelMeterChannel> LevelMeterChannelId)
        {
            return (Result)ResCode.NoImplementation;
        }
    }
}
