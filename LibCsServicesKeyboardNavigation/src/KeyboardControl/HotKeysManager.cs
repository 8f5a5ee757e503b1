/*
 * Keeps the list of user actions with their hot keys and answers lookups by action. Sync replaces
 * the list's contents. GetActionHotKey first asks the virtual InternalGetActionHotKey hook and
 * falls back to the list only when the hook's result is not initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
    public class HotKeysManager<TActions> : IHotKeysManager<TActions>, IUpdatableKeyboardManager<TActions>
    {
        private readonly ILog m_Log;

        public HotKeysManager(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
            UserActions = new List<UserActionHotKeyInfo<TActions>>();
        }

        /// <summary>
        /// The same list instance is kept for the object's lifetime unless a subclass assigns a new
        /// one; Sync only clears and refills it.
        /// </summary>
        protected IList<UserActionHotKeyInfo<TActions>> UserActions { get; set; }

		public void Sync(IList<UserActionHotKeyInfo<TActions>> NewUserActions)
        {
            // A null argument leaves the current actions unchanged, while an empty list clears
            // them.
            if (NewUserActions == null)
            {
                return;
            }
            UserActions.Clear();
            foreach (var hotKeyInfo in NewUserActions)
            {
                UserActions.Add(hotKeyInfo);
            }
        }

        public int GetActionsCount()
        {
            return UserActions.Count;
        }

        public UserActionHotKeyInfo<TActions> GetActionHotKey(TActions Action)
        {
            // The base hook returns default, so in this class the lookup always falls through to
            // the list unless a subclass overrides it.
            var ret = InternalGetActionHotKey(Action);
            if (ret.IsInitialized())
            {
                return ret;
            }
            // The first entry whose action equals the argument wins over any duplicates; with no
            // match FirstOrDefault returns the default value.
            return UserActions.FirstOrDefault(HotKey => HotKey.UserAction.Equals(Action));
        }

        protected virtual UserActionHotKeyInfo<TActions> InternalGetActionHotKey(TActions Action)
        {
            return default(UserActionHotKeyInfo<TActions>);
        }
    }
}
