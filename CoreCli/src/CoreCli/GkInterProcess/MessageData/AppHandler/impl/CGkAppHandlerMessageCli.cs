/*
 * App-handler message. The integer kind id stored by CGkMessageCli is read back as a
 * TAppHandlerInterprocessMessageKind, and the cast accepts any integer, whether or not it is a
 * defined member.
 */
namespace CoreCli.GkInterProcess.MessageData.AppHandler.impl
{
  using CoreCli.GkInterProcess.impl;

  // IGkMessage
  class CGkAppHandlerMessageCli : CGkMessageCli, IGkAppHandlerMessage
  {
    // ----------------- Ctor Dtor ----------------
    public CGkAppHandlerMessageCli()
    {
    }

    // ----------------- IGkAppHandlerMessage ----------------
    virtual public TAppHandlerInterprocessMessageKind GetMessageKind()
    {
      return (TAppHandlerInterprocessMessageKind)
        (this.GetMessageKindId());
    }


  }
}
