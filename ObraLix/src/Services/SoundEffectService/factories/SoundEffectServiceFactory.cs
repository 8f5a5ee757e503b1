using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Services.SoundEffectService.impl;

namespace ObraLix.Services.SoundEffectService.factories
{
    /// <summary><see cref="ISoundEffectServiceFactory"/></summary>
    [ExcludeFromCodeCoverage]
    public class SoundEffectServiceFactory : ISoundEffectServiceFactory
    {
        /// <summary>
        /// Создаёт <see cref="ISoundEffectService"/>.
        /// </summary>
        /// <returns>Созданный объект.</returns>
        /// <param name="SoundEffectManager">Менеджер, управляющий подачей звуковых сигналов.</param>
        /// <param name="Log">Лог.</param>
        public ISoundEffectService Create(ISoundEffectManager SoundEffectManager, ILog Log)
        {
            return new SoundEffectService.impl.SoundEffectService(SoundEffectManager, Log);
        }
    }
}
