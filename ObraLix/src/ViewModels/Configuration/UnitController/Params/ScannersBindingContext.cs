using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.UnitController.Params;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    /// <summary>
    ///     Контекст селекции сканера
    /// </summary>
    public class ScannersBindingContext
    {
        /// <summary>
        ///     ctor
        /// </summary>
        /// <param name="Scanner"> Модель сканера </param>
        /// <param name="Params"> Модель параметров для сканера</param>
        /// <param name="IsSelected"> Значение выделения </param>
        public ScannersBindingContext(IScanner Scanner, ISimplePumpHandlerParams Params, IValidatableValue<bool> IsSelected)
        {
            Catel.Argument.IsNotNull("Scanner", Scanner);
            Catel.Argument.IsNotNull("Params", Params);
            this.Scanner = Scanner;
            this.Params = Params;
            this.IsSelected = IsSelected;
        }

        /// <summary>
        ///     Модель сканера
        /// </summary>
        public IScanner Scanner { get; private set; }

        /// <summary>
        /// Параметры для сканера
        /// </summary>
        public ISimplePumpHandlerParams Params { get; private set; }

        /// <summary>
        ///     Значение выделения
        /// </summary>
        public IValidatableValue<bool> IsSelected { get; private set; }
    }
}
