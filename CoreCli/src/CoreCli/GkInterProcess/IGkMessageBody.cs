namespace CoreCli.GkInterProcess
{
    public interface IGkMessageBody
    {
    }
}
