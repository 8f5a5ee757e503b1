/*
 * Keeps each user's list of sound effects and answers lookups by user id. Update replaces the
 * whole map by reference and raises ItemsChanged so listeners can query again.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;

namespace VelveTo.UiChief.impl
{
    public class GkSoundEffectManager : IGkSoundEffectManager
    {
        public GkSoundEffectManager()
        {
            m_SoundEffects = new Dictionary<Id<CUser>, IList<IGkSoundEffect>>();
        }

        #region IGkSoundEffectManager Members

        public virtual event System.EventHandler<System.EventArgs> ItemsChanged;

        protected virtual void raise_ItemsChanged(object sender, System.EventArgs e)
        {
            System.EventHandler<System.EventArgs> handler = ItemsChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual IList<IGkSoundEffect> GetSoundEffects(Id<CUser> UserId)
        {
            if (!m_SoundEffects.ContainsKey(UserId))
            {
                // A fresh empty list is built on every miss and is not stored, so items added to
                // it are lost and two calls return different instances.
                return new List<IGkSoundEffect>();
            }

            return m_SoundEffects[UserId];
        }

        #endregion

        public void Update(IDictionary<Id<CUser>, IList<IGkSoundEffect>> SoundEffects)
        {
            // The dictionary is kept, not copied; a later edit to it by the caller changes what
            // GetSoundEffects returns without raising ItemsChanged.
            m_SoundEffects = SoundEffects;
            raise_ItemsChanged(this, System.EventArgs.Empty);
        }

        #region private

        IDictionary<Id<CUser>, IList<IGkSoundEffect>> m_SoundEffects;
        #endregion
    }
}
