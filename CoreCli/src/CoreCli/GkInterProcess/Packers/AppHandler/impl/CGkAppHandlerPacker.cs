/*
 * Converts app-handler messages between the native interprocess message and the managed
 * CGkAppHandlerMessageCli. Unpack reads the kind through Module1 helpers and stores it as the kind
 * id, attaching a body only for a stop request or an app-stopped notification. Pack goes the other
 * way and picks which native message to build from the managed kind id. Each native temporary
 * built on the stack is destroyed before the method returns, and the logger is used only for trace
 * lines.
 */
using System.Collections.Concurrent;
using Selsavio.InterProcess;
using CoreCli.GkInterProcess.impl;
using CoreCli.Log;
using CoreCli.GkInterProcess.MessageData.AppHandler;
using CoreCli.GkInterProcess.MessageData.AppHandler.impl;
using CoreCli.GkInterProcess.Packers;
using Selsavio.GasKitInterProcess;

namespace CoreCli.GkInterProcess.Packers.AppHandler.impl
{
    partial class CGkAppHandlerPacker : IGkInterProcessPacker
    {
        CoreCli.Log.IGkLog m_Log;

        public CGkAppHandlerPacker(CoreCli.Log.IGkLog Log)
        {
            m_Log = Log;
        }

        /// <summary>
        /// Builds the managed message from a native app-handler message: its kind and, for a stop
        /// request or an app-stopped notification, its data.
        /// </summary>
        public unsafe IGkMessage Unpack(CGkInterProcessDefs.CMessage* Message)
        {
            CAppHandlerData Data;
            Module1.ConstructAppHandlerData(&Data, Message);
            // The native kind passes through int, so the enum value equals the native number. A
            // kind not handled by the switch still gets its id but no body, so GetMessageBody
            // returns null for it.
            var Kind = (TAppHandlerInterprocessMessageKind)(int)Module1.GetMessageKind(&Data);
            m_Log.Trace("Unpack() - Kind = {0}", Kind);

            var Result = new CGkAppHandlerMessageCli();
            Result.SetMessageKindId((int)Kind);
            switch (Kind)
            {
                case TAppHandlerInterprocessMessageKind.MasterToSlaveMessageStopRequest:
                    Result.SetMessageBody(new CGkStopRequestMessageDataCli());
                    break;
                case TAppHandlerInterprocessMessageKind.SlaveToMasterMessageAppStoppedNotify:
                    CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify Notify;
                    Module1.GetAppStoppedNotify(&Data, &Notify);
                    // The body receives a copy of the flag, so destroying Notify on the next line
                    // leaves it intact.
                    Result.SetMessageBody(new CGKStopByUserNotifyMessageDataCli(Module1.AppStoppedFlagsGet(&Notify.Flags)));
                    Module1.AppStoppedNotifyDestroy(&Notify);
                    break;
            }

            Module1.DestroyAppHandlerData(&Data);
            return Result;
        }

        /// <summary>
        /// Fills the native message from a managed one. A kind without data of its own (such as
        /// MessageUndefined) leaves the message empty.
        /// </summary>
        public unsafe CGkInterProcessDefs.CMessage* Pack(CGkInterProcessDefs.CMessage* p0, IGkMessage Message)
        {
            var Kind = (TAppHandlerInterprocessMessageKind)Message.GetMessageKindId();
            m_Log.Trace("Pack() - Kind = {0}", Kind);
            switch (Kind)
            {
                case TAppHandlerInterprocessMessageKind.MasterToSlaveMessageStopRequest:
                    CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest Request;
                    Module1.ConstructMessage(p0, &Request);
                    Module1.StopRequestDestroy(&Request);
                    break;
                case TAppHandlerInterprocessMessageKind.SlaveToMasterMessageAppStoppedNotify:
                    CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify Notify;
                    // A missing body, or a body of another type, sends the flag as false instead
                    // of failing.
                    var Body = Message.GetMessageBody() as IGkStopByUserNotifyMessageData;
                    Module1.AppStoppedFlagsSet(&Notify.Flags, Body != null && Body.GetNeedAllClose());
                    Module1.ConstructMessage(p0, &Notify);
                    Module1.AppStoppedNotifyDestroy(&Notify);
                    break;
            }

            // The pointer that came in is returned, whether or not a case filled it.
            return p0;
        }
    }
}
