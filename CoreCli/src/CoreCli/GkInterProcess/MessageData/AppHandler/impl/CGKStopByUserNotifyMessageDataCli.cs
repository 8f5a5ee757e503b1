/*
 * Body of an app-stopped notification. It keeps the single need-all-close flag passed to the
 * constructor and returns it unchanged from GetNeedAllClose.
 */
using System;
using CoreCli.GkInterProcess.impl;

namespace CoreCli.GkInterProcess.MessageData.AppHandler.impl
{
  class CGKStopByUserNotifyMessageDataCli : IGkStopByUserNotifyMessageData
  {
    public CGKStopByUserNotifyMessageDataCli ( Boolean NeedAllClose )
    {
      m_NeedAllClose = NeedAllClose;
    }

    Boolean m_NeedAllClose;

    //	----------------- IGkStopByUserNotifyMessageData ----------------
    virtual public Boolean GetNeedAllClose()
    {
      return m_NeedAllClose;
    }
  }
}
