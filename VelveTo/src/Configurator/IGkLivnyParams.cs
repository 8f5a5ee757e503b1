using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkLivnyParams
    {
        /// <summary>
        /// Получить флаг "Игнорировать датчик крюка"
        /// </summary>
        void GetIsIgnoreNozzleSensor(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Не посылать Resume в общее положение при работающем двигателе"
        /// </summary>
        void GetIsDontSendResumeOnMotor(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Флаг "Посылать Order при поднятом на ТРК, а не на сервере, шланге"
        /// </summary>
        void GetIsSendOrderOnDownNozzle(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Флаг "Высвечивать вниз пистолетом"
        /// </summary>
        void GetIsInverseNozzle(IUpdatableValue<bool?> Value);
    }
}
