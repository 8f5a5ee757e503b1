/*
 * Gives sound effect settings per user. For a user id, GetSoundEffects returns each effect's type,
 * enabled flag and file name, and ItemsChanged signals that lists should be fetched again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

using VelveTo.Configurator;

namespace VelveTo.UiChief
{
  [Guid("00A41060-58EA-413A-8291-B18BD40A9ABC")]
  [ComVisible(true)]
  public interface IGkSoundEffect
  {
    TSoundEffects GetSoundEffectType();
    /// <summary>
    /// U1 marshals the bool as a single byte across COM.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetIsEnabled();
    String GetSoundFileName();
  }

  [Guid("12BF1C58-9258-4E8F-88FC-487489972ED0")]
  [ComVisible(true)]
  public interface IGkSoundEffectManager
  {
    event EventHandler<EventArgs> ItemsChanged;

    IList<IGkSoundEffect> GetSoundEffects(Id<CUser> UserId);
  }
}
