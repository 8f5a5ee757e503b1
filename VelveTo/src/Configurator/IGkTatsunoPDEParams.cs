using System.Collections.Generic;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkTatsunoPDEParams
    {
        /// <summary>
        /// Получить ширину цифрового табло
        /// </summary>
        void GetNumberWidth(IUpdatableValue<TPumpTatsunoPDENumberWidth?> Value);

        /// <summary>
        /// Получить Отправлять также название пистолета
        /// </summary>
        void GetIsNozzleAsProduct(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить список подходящих ширин цифрового табло
        /// </summary>
        IList<TPumpTatsunoPDENumberWidth> GetAppropriateNumberWidths();
    }
}
