using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkBriririxParams
    {
        /// <summary>
        /// Получить объем замедления
        /// </summary>
        void GetSlowdownVolume(IUpdatableValue<uint?> Value);
    }
}
