using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkShelfParams
    {
        /// <summary>
        /// Получить плотность топлива
        /// </summary>
        void GetDensity(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить флаг - запрашивать разрежение
        /// </summary>        
        void GetIsRequestPressure(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг - использовать дозу с клавиатуры
        /// </summary>        
        void GetIsUseDozeFromKeyboard(IUpdatableValue<bool?> Value);
    }
}
