/*
 * Creates a sound effect service from a sound effect manager and a log.
 */
using CoreCli.Log;
using ObraLix.Models.SoundEffectManager;

namespace ObraLix.Services.SoundEffectService.factories
{
    public interface ISoundEffectServiceFactory
    {
        ISoundEffectService Create( ISoundEffectManager SoundEffectManager , ILog Log );
    }
}
