using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkKwangShinParams
    {
        /// <summary>
        /// Получить флаг "Посылать цену"
        /// </summary>
        void GetIsSendPrice(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Посылать заказ в понед"
        /// </summary>
        void GetIsSendOrderDoze(IUpdatableValue<bool?> Value);
    }
}
