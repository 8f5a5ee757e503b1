using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkTA_KZNParams
    {
        /// <summary>
        /// Получить округление денег
        /// </summary>
        void GetRounding(IUpdatableValue<TTA_KznRounding?> Value);
    }
}
