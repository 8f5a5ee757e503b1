/*
 * Fluent builder that collects a hot key, the control the hint belongs to and hint options, then
 * produces a TriggerAdder for the owning handler. The hot key is either given directly or looked
 * up for a user action in the hot-key manager. The returned interfaces lead the caller from hot
 * key to control to options, but one instance implements them all, so every call sets fields on
 * the same object. BuildItem returns a NullTriggerAdder when the action had no initialized hot
 * key. Otherwise it returns a TriggerAdder carrying the hot key's modifiers, key and hint text.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using Catel.MVVM;
using CoreCs.Builders;
using CoreCs.Helpers;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace LibCsServices.KeyboardNavigation.impl
{
    public class TriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind> :
        BuilderBase<ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind>, TriggerAdder<TViewType, TViewModelType, TUserActionsKind>>,
        ITriggerAdderBuilderHotKeySpecification<TViewType, TViewModelType, TUserActionsKind>,
        ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind>,
        ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, IViewModel
        where TUserActionsKind : IComparable
    {
        #region Fields

        /// <summary>
        /// Null until ForHotKey or ForAction runs. AnyKey leaves it null, and BuildItem then
        /// substitutes no modifiers, Key.None and empty hint text.
        /// </summary>
        private HotKeyInfo m_HotKeyInfo;
        private string m_UserControlName;
        private TUserActionsKind m_ActionKind;
        private bool m_IsPersistent;
        private bool m_IsDynamic;
        private bool m_IsRepeatAllowed;
        /// <summary>
        /// Set by ForAction when the manager reports no initialized hot key for the action. Nothing
        /// here resets it.
        /// </summary>
        private bool m_UserActionNotSpecified;

        private readonly NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind> m_Handler;
        private readonly IHotKeysManager<TUserActionsKind> m_HotKeysManager;
        private readonly string m_TriggerName;
        private readonly CoreCli.Log.ILog m_Log;

        #endregion

        /// <summary>
        /// Handler, trigger name and log are required. The hot-key manager is not checked here but
        /// is dereferenced by ForAction.
        /// </summary>
        public TriggerAdderBuilder(NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind> Handler, IHotKeysManager<TUserActionsKind> HotKeysManager, string TriggerName, CoreCli.Log.ILog Log)
        {
            Catel.Argument.IsNotNull("Handler", Handler);
            Catel.Argument.IsNotNull("TriggerName", TriggerName);
            Catel.Argument.IsNotNull("Log", Log);

            m_Handler = Handler;
            m_HotKeysManager = HotKeysManager;
            m_TriggerName = TriggerName;
            m_Log = Log;
        }

        /// <summary>
        /// Sets only the repeat flag and returns the plain builder interface, so the control and
        /// option steps are skipped.
        /// </summary>
        public ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind> AnyKey(bool IsRepeatAllowed = false)
        {
            m_IsRepeatAllowed = IsRepeatAllowed;
            return This;
        }
        /// <summary>
        /// A null hot key throws before any field changes.
        /// </summary>
        public ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind> ForHotKey(HotKeyInfo Info, bool IsRepeatAllowed = false)
        {
            Catel.Argument.IsNotNull("Info", Info);
            m_IsRepeatAllowed = IsRepeatAllowed;
            m_HotKeyInfo = Info;
            return This as ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind>;
        }
        /// <summary>
        /// The hot key is stored even when not initialized. In that case BuildItem takes the
        /// null-adder branch and does not use it.
        /// </summary>
        public ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind> ForAction(TUserActionsKind Action, bool IsRepeatAllowed = false)
        {
            m_ActionKind = Action;
            var hotKey = m_HotKeysManager.GetActionHotKey(Action);

            if (!hotKey.IsInitialized())
                m_UserActionNotSpecified = true;
            m_IsRepeatAllowed = IsRepeatAllowed;
            m_HotKeyInfo = hotKey.HotKeyInfo;

            return This as ITriggerAdderBuilderControlSpecification<TViewType, TViewModelType, TUserActionsKind>;
        }
        /// <summary>
        /// Changes nothing, so the control name stays null and the builder moves on without a hint
        /// target.
        /// </summary>
        public ITriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind> WithNoHint()
        {
            return This;
        }
        public ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> ForControl(string UserControlName)
        {
            Catel.Argument.IsNotNull("UserControlName", UserControlName);
            m_UserControlName = UserControlName;
            return This as ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind>;
        }
        /// <summary>
        /// The control name is read from the member expression through NameHelper.GetName.
        /// </summary>
        public ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> ForControl(Expression<Func<TViewType, object>> UserControlName)
        {
            Catel.Argument.IsNotNull("UserControlName", UserControlName);
            m_UserControlName = NameHelper.GetName(UserControlName);
            return This as ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind>;
        }

        /// <summary>
        /// Both option flags can only be switched on. Each call returns the same instance for
        /// further chaining.
        /// </summary>
        public ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> IsPersistent()
        {
            m_IsPersistent = true;
            return This as ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind>;
        }
        public ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind> IsDynamic()
        {
            m_IsDynamic = true;
            return This as ITriggerAdderBuilderOptionsSpecification<TViewType, TViewModelType, TUserActionsKind>;
        }

        /// <summary>
        /// In the null-adder branch every hot-key, hint and flag argument is passed as null, empty
        /// or false, whatever was set earlier.
        /// </summary>
        protected override TriggerAdder<TViewType, TViewModelType, TUserActionsKind> BuildItem()
        {
            if (m_UserActionNotSpecified)
                return new NullTriggerAdder<TViewType, TViewModelType, TUserActionsKind>(m_Handler, m_Log.DuplicateAdd(m_TriggerName), null,
                    null, null, false,
                    "", "",
                    false);

            // Covers AnyKey and WithNoHint chains that never set a hot key.
            var hotKeyInfo = m_HotKeyInfo ?? new HotKeyInfo(ModifierKeys.None, Key.None, string.Empty);
            // The level check avoids formatting the hot-key text when info logging is off.
            if (CoreCli.Log.Logs.IsInfo(m_Log))
                CoreCli.Log.Logs.Info(m_Log, "Trigger added: '{0}', Action: {1}, HotKey: {2}", m_TriggerName, m_ActionKind, HotKeyInfo.HotKeyToText(hotKeyInfo));

            // Modifiers, key and hint text come from the resolved hot key. The repeat, control
            // name, dynamic and persistent settings come from the builder's own fields.
            return new TriggerAdder<TViewType, TViewModelType, TUserActionsKind>(m_Handler, hotKeyInfo.Modifiers, hotKeyInfo.Key, m_IsRepeatAllowed,
                hotKeyInfo.HintText, m_UserControlName, m_IsDynamic, m_IsPersistent, m_TriggerName, m_Log.DuplicateAdd(m_TriggerName));
        }
    }
}
