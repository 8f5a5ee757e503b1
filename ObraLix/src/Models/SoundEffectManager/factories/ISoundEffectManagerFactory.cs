/*
 * Factory contract that builds the sound effect manager from its IGkSoundEffectManager source, the
 * access manager and a log.
 */
using VelveTo.UiChief;
using ObraLix.Models.AccessManager;
using CoreCli.Log;
using LibCommonCs.Observable;

namespace ObraLix.Models.SoundEffectManager.factories {
  public interface ISoundEffectManagerFactory {
    ISoundEffectManager Create(IGkSoundEffectManager GkSoundEffectManager, IAccessManager AccessManager, ILog Log);
  }
}
