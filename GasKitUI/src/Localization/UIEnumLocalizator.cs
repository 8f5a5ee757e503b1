using System;
using Infralution.Localization.Wpf;
using ObraLix.Localization;

namespace GasKitUI.Localization
{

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
