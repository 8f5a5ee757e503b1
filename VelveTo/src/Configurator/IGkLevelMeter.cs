using System.Collections.Generic;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCli;

namespace VelveTo.Configurator
{
    public interface IGkLevelMeter : IGkConfiguratorItem, IGkCheckable
    {

        /// <summary>
        /// Получить Id измерителя уровня топлива
        /// </summary>
        Id<CLevelMeter> GetId();

        /// <summary>
        /// Получить Адрес драйвера измерителя уровня топлива
        /// </summary>
        void GetAddress(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Режим блокировки
        /// </summary>
        void GetIsLocked(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить обьем или уровень (true = объем, false = уровень)
        /// </summary>
        void GetIsUseVolume(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Id канал
        /// </summary>
        void GetChannelId(IUpdatableValue<Id<CLevelMeterChannel>> Value);

        /// <summary>
        /// Получить Id резервуар
        /// </summary>
        void GetTankId(IUpdatableValue<Id<CFuelTank>> Value);

        /// <summary>
        /// Получить Порядковый номер
        /// </summary>
        void GetNum(IUpdatableValue<Num<CLevelMeter>> Value);

        /// <summary>
        /// Получить список подходящих Id канал
        /// </summary>
        IList<Id<CLevelMeterChannel>> GetAppropriateLmChannelIds();

        /// <summary>
        /// Получить список подходящих Id резервуар
        /// </summary>
        IList<Id<CFuelTank>> GetAppropriateFuelTankIds();

        /// <summary>
        /// Получить Версию протокола
        /// </summary>
        void GetLmProtocol(IUpdatableValue<TLevelMeterProtocols?> Value);


        /// <summary>
        /// Получить список ошибок
        /// </summary>
        IList<Result> GetErrors();

        /// <summary>
        /// Получить параметры Wayne Fusion Fusion
        /// </summary>
        IGkWayneFusionFusionParams GetWayneFusionFusionParams();
    }
}
