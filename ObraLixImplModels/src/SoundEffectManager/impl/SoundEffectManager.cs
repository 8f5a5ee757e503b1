using System;
using System.Collections.ObjectModel;
using LibCommonCs.Observable;
using System.Linq;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.UiChief;
using ObraLix.Models.AccessManager;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.SoundEffectManager.factories;
using ObraLix.Models.TheChief;

namespace ObraLixImpl.Models.SoundEffectManager.impl
{
  /// <summary>
  /// Класс Менеджер Эффектов звука
  /// </summary>
  /// <seealso cref="ObraLix.Models.SoundEffectManager.ISoundEffectManager" />
  internal class SoundEffectManager : ObservableObject, ISoundEffectManager
  {
    #region data

    /// <summary>
    /// The log
    /// </summary>
    private readonly ILog m_Log;

    /// <summary>
    /// The gk sound effect manager
    /// </summary>
    private readonly IGkSoundEffectManager m_GkSoundEffectManager;

    /// <summary>
    /// The access manager
    /// </summary>
    private readonly IAccessManager m_AccessManager;

    /// <summary>
    /// The sound effect factory
    /// </summary>
    private readonly ISoundEffectFactory m_SoundEffectFactory;

    /// <summary>
    /// The dispatcher service
    /// </summary>
    private readonly IDispatcherService m_DispatcherService;

    /// <summary>
    /// The sound effects
    /// </summary>
    private readonly FastObservableCollection<ISoundEffect> m_SoundEffects = new FastObservableCollection<ISoundEffect>();

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="SoundEffectManager"/> class.
    /// </summary>
    /// <param name="GkSoundEffectManager">The gk sound effect manager.</param>
    /// <param name="AccessManager">The access manager.</param>
    /// <param name="SoundEffectFactory">The sound effect factory.</param>
    /// <param name="DispatcherService">The dispatcher service.</param>
    /// <param name="Log">The log.</param>
    public SoundEffectManager(
        IGkSoundEffectManager GkSoundEffectManager,
        IAccessManager AccessManager,
        ISoundEffectFactory SoundEffectFactory,
        IDispatcherService DispatcherService,
        ILog Log)
    {
      Catel.Argument.IsNotNull(nameof(GkSoundEffectManager), GkSoundEffectManager);
      Catel.Argument.IsNotNull(nameof(AccessManager), AccessManager);
      Catel.Argument.IsNotNull(nameof(SoundEffectFactory), SoundEffectFactory);
      Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
      Catel.Argument.IsNotNull(nameof(Log), Log);

      m_Log = Log;
      m_GkSoundEffectManager = GkSoundEffectManager;
      m_AccessManager = AccessManager;
      m_SoundEffectFactory = SoundEffectFactory;
      m_DispatcherService = DispatcherService;

      m_GkSoundEffectManager.ItemsChanged += GkSoundEffectManagerOnItemsChanged;
      m_AccessManager.LoggedIn += AccessManagerOnLoggedIn;
      m_AccessManager.UserChanged += AccessManagerOnUserChanged;

      UpdateSoundEffectList();
    }

    /// <summary>
    /// Освоболить ресурсы
    /// </summary>
    public void Dispose()
    {
      m_GkSoundEffectManager.ItemsChanged -= GkSoundEffectManagerOnItemsChanged;
      m_AccessManager.LoggedIn -= AccessManagerOnLoggedIn;
      m_AccessManager.UserChanged -= AccessManagerOnUserChanged;
    }

    /// <summary>
    /// Обновить список
    /// </summary>
    private void UpdateSoundEffectList()
    {
      if (m_Log.IsTrace())
        m_Log.Trace("UpdateSoundEffectList() - begin");

      if (!m_AccessManager.IsAgentRunning.GetVal())
      {
        if (m_Log.IsTrace())
          m_Log.Trace("AccessManager is not running");

        return;
      }

      if (!m_AccessManager.IsAgentReady.GetVal())
      {
        if (m_Log.IsTrace())
          m_Log.Trace("AccessManager is not ready");

        return;
      }

      if (!m_AccessManager.UserId.GetVal())
      {
        if (m_Log.IsTrace())
          m_Log.Trace("User is not ready");

        return;
      }

      SetSoundEffectList();

      if (m_Log.IsTrace())
        m_Log.Trace("UpdateSoundEffectList() - end");
    }

    /// <summary>
    /// Задать списоок Эффектов звука
    /// </summary>
    private void SetSoundEffectList()
    {
      var gkSoundEffects = m_GkSoundEffectManager.GetSoundEffects(m_AccessManager.UserId.GetVal());
      if (gkSoundEffects == null)
      {
        m_Log.Error($"gkSoundEffects == null");
        return;
      }

      m_SoundEffects.Clear();
      foreach (var gkSoundEffect in gkSoundEffects)
        m_SoundEffects.Add(m_SoundEffectFactory.Create(gkSoundEffect));
    }

    /// <summary>
    /// Handles the <see cref="E:GkSoundEffectManagerOnItemsChanged" /> event.
    /// </summary>
    /// <param name="Sender">The source of the event.</param>
    /// <param name="EventArgs">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void GkSoundEffectManagerOnItemsChanged(object Sender, EventArgs EventArgs)
    {
      if (m_Log.IsTrace())
        m_Log.Trace("GkSoundEffectManagerOnItemsChanged()");

      // По какой-то причине вызов не из главного потока приводит к вылету DispatcherAssert
      m_DispatcherService.Invoke(UpdateSoundEffectList);
    }

    /// <summary>
    /// Handles the <see cref="E:AccessManagerOnLoggedIn" /> event.
    /// </summary>
    /// <param name="Sender">The source of the event.</param>
    /// <param name="E">The <see cref="UserUpdateEventArgs"/> instance containing the event data.</param>
    private void AccessManagerOnLoggedIn(object Sender, UserUpdateEventArgs E)
    {
      if (m_Log.IsTrace())
        m_Log.Trace("AccessManagerOnLoggedIn()");

      UpdateSoundEffectList();
    }

    /// <summary>
    /// Handles the <see cref="E:AccessManagerOnUserChanged" /> event.
    /// </summary>
    /// <param name="Sender">The source of the event.</param>
    /// <param name="E">The <see cref="UserUpdateEventArgs"/> instance containing the event data.</param>
    private void AccessManagerOnUserChanged(object Sender, UserUpdateEventArgs E)
    {
      if (m_Log.IsTrace())
        m_Log.Trace("AccessManagerOnUserChanged()");

      UpdateSoundEffectList();
    }

    #region ISoundEffectManager implementation

    /// <summary>
    /// Найти эффект звука по его типу
    /// </summary>
    /// ReSharper disable DocumentationContainsErrors
    public ISoundEffect FindSoundEffect(TSoundEffects SoundEffectType)
    {
      return SoundEffects.FirstOrDefault(Sound => Sound.SoundEffectType.GetVal() == SoundEffectType);
    }

    /// <summary>
    /// Gets the collection of <see cref="ISoundEffect"/>.
    /// </summary>
    /// <value>
    /// The sound effects.
    /// </value>
    /// ReSharper disable DocumentationContainsErrors
    public ObservableCollection<ISoundEffect> SoundEffects
    {
      get { return m_SoundEffects; }
    }
    #endregion

  }
}
