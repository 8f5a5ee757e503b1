using LibCommonCs.Observable;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.UiChief;
using ObraLix.Models.SoundEffectManager;
// ReSharper disable RedundantNameQualifier

namespace ObraLixImpl.Models.SoundEffectManager.impl
{
  /// <summary>
  /// Класс Эффекта звука
  /// </summary>
  /// <seealso cref="ObraLix.Models.SoundEffectManager.ISoundEffect" />
  internal class SoundEffect : ObservableObject, ISoundEffect
  {
    #region data

    /// <summary>
    /// Внутренний класс ГасКит - Эффект звука
    /// </summary>
    /// ReSharper disable RedundantNameQualifier
    private readonly IGkSoundEffect m_GkSoundEffect;

    /// <summary>
    /// Data to collect for the sound effect.
    /// </summary>
    private readonly CoreCs.Values.common.Value.EditableValue<TSoundEffects?> m_SoundEffectType = new EditableValue<TSoundEffects?>();

    /// <summary>
    /// True if the sound is enabled.
    /// </summary>
    private readonly CoreCs.Values.common.Value.EditableValue<bool?> m_IsEnabled = new EditableValue<bool?>();

    /// <summary>
    /// The sound file name.
    /// </summary>
    private readonly CoreCs.Values.common.Value.EditableValue<string> m_SoundFileName = new EditableValue<string>();

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="SoundEffect"/> class.
    /// </summary>
    /// <param name="GkSoundEffect">The gk sound effect.</param>
    public SoundEffect(IGkSoundEffect GkSoundEffect)
    {
      Catel.Argument.IsNotNull(nameof(GkSoundEffect), GkSoundEffect);

      m_GkSoundEffect = GkSoundEffect;
      Update();
    }

    /// <summary>
    /// Обновить
    /// </summary>
    private void Update()
    {
      m_SoundEffectType.Value = m_GkSoundEffect.GetSoundEffectType();
      m_IsEnabled.Value = m_GkSoundEffect.GetIsEnabled();
      m_SoundFileName.Value = m_GkSoundEffect.GetSoundFileName();
    }

    #region ISoundEffect implementation

    /// <summary>
    /// Data to collect for the sound effect.
    /// </summary>
    /// <value>
    /// The sound effect type.
    /// </value>
    public IValue<TSoundEffects?> SoundEffectType
    {
      get { return m_SoundEffectType; }
    }

    /// <summary>
    /// True if the sound is enabled.
    /// </summary>
    /// <value>
    /// The is enabled.
    /// </value>
    public IValue<bool?> IsEnabled
    {
      get { return m_IsEnabled; }
    }

    /// <summary>
    /// The sound file name.
    /// </summary>
    /// <value>
    /// The name of the sound file.
    /// </value>
    public IValue<string> SoundFileName
    {
      get { return m_SoundFileName; }
    }

    #endregion
  }
}
