using VelveTo.UiChief;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.SoundEffectManager.factories;
using ObraLixImpl.Models.SoundEffectManager.impl;

namespace ObraLixImpl.Models.SoundEffectManager.factories
{
  /// <summary>
  /// Класс Фабрика Эффектов звука
  /// </summary>
  /// <seealso cref="ObraLix.Models.SoundEffectManager.factories.ISoundEffectFactory" />
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SoundEffectFactory : ISoundEffectFactory
  {
    #region ISoundEffectFactory implementation

    /// <summary>
    /// Создать
    /// </summary>
    /// <param name="GkSoundEffect">The gk sound effect.</param>
    /// <returns>ObraLix.Models.SoundEffectManager.ISoundEffect.</returns>
    public ISoundEffect Create(IGkSoundEffect GkSoundEffect)
    {
      return new SoundEffect(GkSoundEffect);
    }

    #endregion
  }
}
