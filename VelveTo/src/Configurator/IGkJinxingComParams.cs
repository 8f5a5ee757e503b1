using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkJinxingComParams
    {
        /// <summary>
        /// Получить Плотность топлива
        /// </summary>
        void GetDensity(IUpdatableValue<uint?> Value);
    }
}
