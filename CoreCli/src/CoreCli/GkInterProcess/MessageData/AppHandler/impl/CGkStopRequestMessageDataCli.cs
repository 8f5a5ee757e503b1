/*
 * Body of a stop request; it holds no data at all.
 */
using CoreCli.GkInterProcess.impl;

namespace CoreCli.GkInterProcess.MessageData.AppHandler.impl
{
  class CGkStopRequestMessageDataCli : IGkStopRequestMessageData
  {
    public CGkStopRequestMessageDataCli ()
    {
    }
  }
}
