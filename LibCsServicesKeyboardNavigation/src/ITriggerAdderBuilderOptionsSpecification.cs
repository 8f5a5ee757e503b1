/*
 * Options step reached after a control is named: it can mark the hint as dynamic or persistent,
 * each returning this specification type so calls chain, and as an IBuilder it produces a
 * TriggerAdder.
 */
using System;
using CoreCs.Builders;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation
{
    public interface ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> : ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind>, IBuilder<ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind>, TriggerAdder<TViewType, TViewModelType, TUserActionsKind>>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, Catel.MVVM.IViewModel
        where TUserActionsKind : IComparable
    {
        ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> IsDynamic();
        ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> IsPersistent();
    }
}
