/*
 * Builder step reached from ForHotKey or ForAction: it either finishes without a hint, or names
 * the control the hint belongs to, given as a string or as a property expression on the view, and
 * moves on to the options step.
 */
using System;
using System.Linq.Expressions;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation
{
    public interface ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, Catel.MVVM.IViewModel
        where TUserActionsKind : IComparable
    {
        ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind> WithNoHint();
        ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> ForControl(string UserControlName);
        ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> ForControl(Expression<Func<TViewType, object>> UserControlName);
    }
}
