namespace CoreCli.GkInterProcess.MessageData.AppHandler
{
    public interface IGkStopRequestMessageData : IGkMessageBody
    {
    }
}
