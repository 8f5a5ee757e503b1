/*
 * Reads the per-user sound effect map out of a native preferences block and installs it in an
 * existing GkSoundEffectManager, which then raises ItemsChanged.
 */
using CoreCs.BaseTypes;
using Selsavio.Cfg;
using Selsavio.GkMisc;
using VelveTo.Configurator;

// ReSharper disable CheckNamespace
namespace VelveTo.impl
// ReSharper restore CheckNamespace
{
    internal partial class CSoundSettingsReader
    {
        public static unsafe void Update(VelveTo.UiChief.impl.GkSoundEffectManager Manager, MiscAcf* NativeUsersPreferences)
        {
            var soundEffects = ReadSoundEffects(NativeUsersPreferences);
            Manager.Update(soundEffects);
        }
    }
}
