/*
 * Bundles the conditions and actions of one trigger. Check requires every condition to pass, in
 * the order they were added. Do runs actions in order until one reports Ignored or NotHandled. The
 * trigger also records the key text and repeat flag from a key-press condition, and a hint when
 * both text and control name are given. Each Check is bracketed by debug messages named after the
 * trigger.
 */
using System.Collections.Generic;
using System.Windows;
using Catel.MVVM;
using CoreCli.Log;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.KeyboardNavigation.HintsManager.impl;
using LibCsServices.KeyboardNavigation.impl.Condition;

namespace LibCsServices.KeyboardNavigation.impl.Trigger
{
    internal class Trigger<TViewType, TViewModelType> :
        ITrigger<TViewType, TViewModelType>, IConditionStorage<TViewType, TViewModelType>, IActionStorage<TViewType, TViewModelType>
        where TViewType : IGkUiNavigationHostElement
        where TViewModelType : IViewModel
    {
        // -----------------------------------------------------------------------------
        //      For internal usage
        // -----------------------------------------------------------------------------
        #region Fields

        private readonly ILog m_Log;

        #endregion

        #region private properties

        /// <summary>
        /// Both lists are created once in the constructor, which is the only place that assigns
        /// them.
        /// </summary>
        private IList<INavigationCondition<TViewType, TViewModelType>> Conditions { get; set; }
        private IList<INavigationAction<TViewType, TViewModelType>> Actions { get; set; }

        #endregion

        // -----------------------------------------------------------------------------
        //      Finally -public api
        // -----------------------------------------------------------------------------
        #region Public properties

        public IHint Hint { get; private set; }
        public string HandlerName { get; private set; }
        public string TriggerName { get; private set; }
        public string Keys { get; private set; }
        public bool IsRepeatAllowed { get; private set; }

        #endregion

        #region Public methods ...

        public Trigger(string HandlerName, string TriggerName, ILog Log)
        {
            m_Log = Log;
            this.HandlerName = HandlerName;
            this.TriggerName = TriggerName;
            Conditions = new List<INavigationCondition<TViewType, TViewModelType>>();
            Actions = new List<INavigationAction<TViewType, TViewModelType>>();
        }

        /// <summary>
        /// A hint is created only when both text and control name are non-empty. Otherwise any
        /// existing Hint is left as it was.
        /// </summary>
        public void SetHint(string Text, string ControlName, bool IsDynamic, bool IsPersistent)
        {
            if (!string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(ControlName))
                Hint = new Hint(Text, ControlName, IsDynamic, IsPersistent);
        }
        /// <summary>
        /// A null condition is dropped. A key-press condition also sets Keys and IsRepeatAllowed,
        /// so when several are added the last one's values stand.
        /// </summary>
        public void AddCondition(INavigationCondition<TViewType, TViewModelType> Condition)
        {
            if (Condition == null)
                return;

            var keyPressCondition = Condition as KeyPressCondition<TViewType, TViewModelType>;
            if (keyPressCondition != null)
            {
                Keys = keyPressCondition.ConditionHint;
                IsRepeatAllowed = keyPressCondition.IsRepeatAllowed;
            }
            Conditions.Add(Condition);
        }
        public void AddAction(INavigationAction<TViewType, TViewModelType> Action)
        {
            Actions.Add(Action);
        }

        /// <summary>
        /// A trigger with no conditions always passes. The first failing condition ends the check,
        /// so later conditions are not evaluated.
        /// </summary>
        public bool Check(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs EventArgs)
        {
            KeyboardNavigationLogExtension.DebugTrigger(m_Log, string.Format("Trigger_{0}() - begin", TriggerName));
            foreach (var condition in Conditions)
            {
                if (!condition.Check(View, ViewModel, FocusedElement, EventArgs))
                {
                    KeyboardNavigationLogExtension.DebugTrigger(m_Log, "{0}, Result: false", condition.ConditionHint);
                    KeyboardNavigationLogExtension.DebugTrigger(m_Log, string.Format("Trigger_{0}() - end", TriggerName));
                    return false;
                }
            }
            if (CoreCli.Log.Logs.IsTrace(m_Log))
                CoreCli.Log.Logs.Trace(m_Log, "Check() - Result: true");
            KeyboardNavigationLogExtension.DebugTrigger(m_Log, string.Format("Trigger_{0}() - end", TriggerName));
            return true;
        }

        /// <summary>
        /// With no actions the result is Handled. Example: actions returning Handled, then Ignored,
        /// give Ignored, and a third action never runs. Only a run in which no action returns
        /// Ignored or NotHandled yields Handled.
        /// </summary>
        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            foreach (var action in Actions)
            {
                var res = action.Do(View, ViewModel, FocusedElement);

                if (res == ActionResults.Ignored)
                    return ActionResults.Ignored;
                if (res == ActionResults.NotHandled)
                    return ActionResults.NotHandled;
            }
            return ActionResults.Handled;
        }

        #endregion
    }
}
