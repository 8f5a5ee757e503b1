/*
 * A TriggerAdder that accepts the same fluent calls but discards them: actions and conditions are
 * dropped, and Dispose never hands the trigger to the navigation handler.
 */
using System;
using System.Windows.Input;
using CoreCli.Log;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation.impl.Action;
using LibCsServices.KeyboardNavigation.impl.Condition;

namespace LibCsServices.KeyboardNavigation
{
	public class NullTriggerAdder<TViewType, TViewModelType, TUserActionsKind>
		:TriggerAdder<TViewType, TViewModelType, TUserActionsKind>
		where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, Catel.MVVM.IViewModel
        where TUserActionsKind : IComparable
	{
	    /// <summary>
	    /// Always passes false for IsPersistent; the key condition built by the base constructor
	    /// goes to the empty AddCondition override below.
	    /// </summary>
	    public NullTriggerAdder(NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind> NavigationHandler, ILog Log, string TriggerName = null, ModifierKeys? Modifiers = null, Key? Key = null, bool IsRepeatAllowed = false, string HintText = "", string ControlName = "", bool IsDynamicControl = false)
            :base(NavigationHandler, Modifiers, Key, IsRepeatAllowed, HintText, ControlName, IsDynamicControl, false, TriggerName, Log)
	    {
	    }

	    /// <summary>
	    /// Does not call the base Dispose, so AddTrigger is never reached.
	    /// </summary>
	    public override void Dispose() {}

        protected override void AddAction(INavigationAction<TViewType, TViewModelType> Action) {}

		protected override void AddCondition(INavigationCondition<TViewType, TViewModelType> Condition) {}
	}
}
