/*
 * Describes one sound effect: its type, whether it is enabled and the file to play, all set once
 * in the constructor and read back through getters.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using System.Runtime.InteropServices;

namespace VelveTo.UiChief.impl
{
    public class CSoundEffectCli : IGkSoundEffect
    {
        /// <summary>
        /// MarshalAs U1 makes the bool cross the interop boundary as a single byte rather than the
        /// default four-byte form, matching the return of GetIsEnabled.
        /// </summary>
        public CSoundEffectCli(TSoundEffects SoundEffectType, [MarshalAs (UnmanagedType.U1)]
          bool IsEnabled, string SoundFileName)
        {
            m_SoundEffectType = SoundEffectType;
            m_IsEnabled = IsEnabled;
            m_SoundFileName = SoundFileName;
        }

        public virtual TSoundEffects GetSoundEffectType()
        {
            return m_SoundEffectType;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetIsEnabled()
        {
            return m_IsEnabled;
        }

        public virtual string GetSoundFileName()
        {
            return m_SoundFileName;
        }

        #region private

        TSoundEffects m_SoundEffectType;

        #endregion

        private bool m_IsEnabled;
        string m_SoundFileName;
    }
}
