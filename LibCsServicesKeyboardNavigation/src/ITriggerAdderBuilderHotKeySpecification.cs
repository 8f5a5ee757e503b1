/*
 * Builder step that chooses what fires the trigger: any key, a specific hot key, or a user action
 * kind. AnyKey leads straight to the general builder, while ForHotKey and ForAction lead to the
 * control step; IsRepeatAllowed defaults to false in all three.
 */
using System;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace LibCsServices.KeyboardNavigation
{
    public interface ITriggerAdderBuilderHotKeySpecification<TViewType, TViewModelType, TUserActionsKind>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, Catel.MVVM.IViewModel
        where TUserActionsKind : IComparable
    {
        ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind> AnyKey(bool IsRepeatAllowed = false);
        ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind> ForHotKey(HotKeyInfo Info, bool IsRepeatAllowed = false);
        ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind> ForAction(TUserActionsKind Action, bool IsRepeatAllowed = false);
    }
}
