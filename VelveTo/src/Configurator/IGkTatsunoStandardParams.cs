using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkTatsunoStandardParams
    {
        /// <summary>
        /// Получить флаг "ТРК Канада"
        /// </summary>
        void GetControllerKind(IUpdatableValue<TTatsunoStandardControllerKind?> Value);
    }
}
