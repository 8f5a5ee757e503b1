/*
 * Contract for objects that raise an event when their command is invoked.
 */
using System;

namespace ObraLix.ViewModels.Pos.AdditionalCommands
{
  public interface IAdditionalCommandInvoked
  {
    #region Events

    event EventHandler<EventArgs> Invoked;

    #endregion
  }
}
