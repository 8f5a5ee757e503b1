using System;
using Infralution.Localization.Wpf;
using ObraLix.Localization;

namespace GasKitUI.Localization
{
    using LibCliTypes.Things;

    /// <summary>
    /// Локализатор перечислений под текущий интерфейс. 
    /// </summary>
    public class UIEnumLocalizator : IUIEnumLocalizator
    {
        /// <summary>
        /// Локализация элементов перечисления.
        /// </summary>
        public String Localize(Enum Message)
        {
            return ResourceEnumConverter.ConvertToString(Message);
        }
    }
}
