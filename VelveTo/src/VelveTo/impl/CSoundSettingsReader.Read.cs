using System.Collections.Generic;
using CoreCs.BaseTypes;
using Selsavio.GkMisc;
using VelveTo.Configurator;
using VelveTo.UiChief;
using VelveTo.UiChief.impl;

namespace VelveTo.impl
{
    // Sound effects of the users' preferences, read from the native preferences user by user.
    internal partial class CSoundSettingsReader
    {
        private static unsafe IDictionary<Id<CUser>, IList<IGkSoundEffect>> ReadSoundEffects(MiscAcf* NativeUsersPreferences)
        {
            Dictionary<Id<CUser>, IList<IGkSoundEffect>> SoundEffects = new Dictionary<Id<CUser>, IList<IGkSoundEffect>>();
            uint UsersCount = Module1.UsersPreferencesGetCount(NativeUsersPreferences);
            for (uint User = 0; User < UsersCount; User++)
            {
                List<IGkSoundEffect> Effects = new List<IGkSoundEffect>();
                uint EffectsCount = Module1.UsersPreferencesGetSoundEffectsCount(NativeUsersPreferences, User);
                for (uint Effect = 0; Effect < EffectsCount; Effect++)
                {
                    Effects.Add(new CSoundEffectCli((TSoundEffects)Module1.UsersPreferencesGetSoundEffectType(NativeUsersPreferences, User, Effect),
                        Module1.UsersPreferencesIsSoundEffectEnabled(NativeUsersPreferences, User, Effect),
                        new string(Module1.UsersPreferencesGetSoundFileName(NativeUsersPreferences, User, Effect))));
                }
                SoundEffects[new Id<CUser>(Module1.UsersPreferencesGetUserId(NativeUsersPreferences, User))] = Effects;
            }
            return SoundEffects;
        }
    }
}
