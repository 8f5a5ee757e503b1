using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkKoreaEneParams
    {
        /// <summary>
        /// Получить флаг - для ТРК, отображающих данные о завершённой заправке, семью знаками
        /// (по умолчанию должна отображаться сторона 0, по умолчанию сторона 0, резервуар/шланг 0)
        /// </summary>
        void GetIsSevenDigitsDisplay(IUpdatableValue<bool?> Value);
    }
}
