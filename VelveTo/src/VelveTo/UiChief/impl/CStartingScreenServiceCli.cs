/*
 * Maps user ids to the screen each user starts on, beginning with an empty map, and lets listeners
 * subscribe to Changed.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.Configurator;

namespace VelveTo.UiChief.impl
{
    /// <summary>
    /// Wraps IGkStartingScreenService impelemention on C++/CLI layer
    /// </summary>
    internal partial class CStartingScreenServiceCli : IGkStartingScreenService
    {

        public CStartingScreenServiceCli()
        {
            m_StartingScreens = new Dictionary<Id<CUser>, TUserScreen>();
        }

        #region IGkStartingScreenService Members

        public virtual TUserScreen GetStartingScreen(Id<CUser> UserId)
        {
            // A user with no entry gets default(TUserScreen) instead of a KeyNotFoundException, so
            // callers cannot tell a missing user from one mapped to the default value.
            if (!m_StartingScreens.ContainsKey(UserId))
            {
                return default(TUserScreen);
            }
            return m_StartingScreens[UserId];
        }

        public virtual event System.EventHandler Changed;

        protected virtual void raise_Changed(object sender, System.EventArgs e)
        {
            // The local copy keeps the delegate from turning null between the check and the call.
            System.EventHandler handler = Changed;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion

        #region private

        Dictionary<Id<CUser>, TUserScreen> m_StartingScreens;

        #endregion
    }
}
