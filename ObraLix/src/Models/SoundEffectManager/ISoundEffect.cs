/*
 * Observable settings of one sound effect: its type, an enabled flag and a sound file name, each
 * held in an IValue.
 */
using VelveTo.Configurator;
using VelveTo.UiChief;
using CoreCs.Values.common.Value;
using CoreCs.Values.common;
using LibCommonCs.Observable;

namespace ObraLix.Models.SoundEffectManager {
  public interface ISoundEffect : IObservableObject {
    IValue<TSoundEffects?> SoundEffectType { get; }
    IValue<bool?> IsEnabled { get; }
    IValue<string> SoundFileName { get; }
  }
}
