/*
 * A message exposes an integer kind identifier and a body object.
 */
namespace CoreCli.GkInterProcess
{
    public interface IGkMessage
    {
        int GetMessageKindId();
        IGkMessageBody GetMessageBody();
    }
}
