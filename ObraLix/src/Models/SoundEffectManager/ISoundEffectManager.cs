/*
 * Disposable observable collection of sound effect models, with FindSoundEffect to look one up by
 * its TSoundEffects type.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using VelveTo.UiChief;
using ObraLix.Models.AccessManager;
using System;
using System.Collections.ObjectModel;
using LibCommonCs.Observable;

namespace ObraLix.Models.SoundEffectManager {
  public interface ISoundEffectManager : IObservableObject, IDisposable {
    ObservableCollection<ISoundEffect> SoundEffects { get; }
    ISoundEffect FindSoundEffect(TSoundEffects SoundEffectType);
  }
}
