using System;
using CoreCli;


namespace  LibCsMvvm.Commands
{


////*****************************************************************************
/// 
/// <summary>
///   Event arguments for the <see cref="impl.Command{TParam}.GkCommandExecuted"/> event.
/// </summary>
/// 
////******************************************************************************
public class CommandExecutedEventArgs : EventArgs
{
  public CommandExecutedEventArgs(Result Res, object Param)
  {
    Result = Res;
    this.Param = Param;
  }

  ////
  /// Result after executing the command.
  ////
  public Result? Result { get; private set; }

  ////
  /// Command execution parameter.
  ////
  public object Param { get; private set; }
}


}    // namespace
