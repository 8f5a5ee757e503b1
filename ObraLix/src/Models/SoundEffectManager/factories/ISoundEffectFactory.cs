/*
 * Factory contract that wraps one IGkSoundEffect in an ISoundEffect model.
 */
using VelveTo.UiChief;
using LibCommonCs.Observable;

namespace ObraLix.Models.SoundEffectManager.factories {
  public interface ISoundEffectFactory {
    ISoundEffect Create(IGkSoundEffect GkSoundEffect);
  }
}
