using CoreCli.Log;
using CoreCs.Services;
using VelveTo.UiChief;
using ObraLix.Models.AccessManager;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.SoundEffectManager.factories;
using ObraLixImpl.Models.SoundEffectManager.impl;

namespace ObraLixImpl.Models.SoundEffectManager.factories
{
  /// <summary>
  /// Класс Фабрика Менеджер Эффектов звука
  /// </summary>
  /// <seealso cref="ObraLix.Models.SoundEffectManager.factories.ISoundEffectManagerFactory" />
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SoundEffectManagerFactory : ISoundEffectManagerFactory
  {
    /// <summary>
    /// The sound effect factory
    /// </summary>
    private readonly ISoundEffectFactory m_SoundEffectFactory;

    /// <summary>
    /// The dispatcher service
    /// </summary>
    private readonly IDispatcherService m_DispatcherService;

    /// <summary>
    /// Initializes a new instance of the <see cref="SoundEffectManagerFactory"/> class.
    /// </summary>
    /// <param name="SoundEffectFactory">The sound effect factory.</param>
    /// <param name="DispatcherService">The dispatcher service.</param>
    public SoundEffectManagerFactory(ISoundEffectFactory SoundEffectFactory, IDispatcherService DispatcherService)
    {
      Catel.Argument.IsNotNull(nameof(SoundEffectFactory), SoundEffectFactory);
      Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);

      m_SoundEffectFactory = SoundEffectFactory;
      m_DispatcherService = DispatcherService;
    }

    #region ISoundEffectManagerFactory implementation

    /// <summary>
    /// Создать
    /// </summary>
    /// <param name="GkSoundEffectManager">The gk sound effect manager.</param>
    /// <param name="AccessManager">The access manager.</param>
    /// <param name="Log">The log.</param>
    /// <returns>ObraLix.Models.SoundEffectManager.ISoundEffectManager.</returns>
    public ISoundEffectManager Create(IGkSoundEffectManager GkSoundEffectManager, IAccessManager AccessManager, ILog Log)
    {
      return new impl.SoundEffectManager(GkSoundEffectManager, AccessManager, m_SoundEffectFactory, m_DispatcherService, Log);
    }

    #endregion
  }
}
