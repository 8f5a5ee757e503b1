/*
 * Plays a TSoundEffects value on request; the service is IDisposable.
 */
using VelveTo.Configurator;
using System;

namespace ObraLix.Services.SoundEffectService
{
    public interface ISoundEffectService: IDisposable
    {
        void PlaySoundEffect( TSoundEffects SoundEffect );
    }
}
