using System;
using CoreCs.Builders;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation
{
    /// <summary>
    /// Trigger adder builder ready to build.
    /// </summary>
    public interface ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind> : IBuilder<ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind>, TriggerAdder<TViewType, TViewModelType, TUserActionsKind>>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, Catel.MVVM.IViewModel
        where TUserActionsKind : IComparable
    {
    }
}
