using Catel.MVVM;
using CoreCs.Values.common.Value;

namespace LibCsMvvm.ViewModels
{
    /// <summary>
    /// Базовый интерфейс для всех viewmodelей
    /// </summary>
    public interface IGkUiElementViewModelBase : IViewModel
    {
        /// <summary>
        /// Управляющий элемент (гуишный ембедет объект) ViewModel получил фокус
        /// </summary>
        IValue<bool> IsControlActive { get; }

        bool IsVisible { get; }

        IValue<bool> IsVisibleWithChildrens { get; }

        void InitializeOnVisible();

        void DeInitializeOnInvisible();

        void SetIsControlActive(bool IsActive);

        void SetIsVisibleWithChildrens(bool IsVisible);

        void RefreshFocus(RefreshFocusArg Arg);
    }
}
