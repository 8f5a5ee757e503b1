/*
 * Converts IGkMessage objects to and from native CMessage structures passed by raw pointer, so
 * both methods need unsafe code.
 */
namespace CoreCli.GkInterProcess.Packers
{
    public interface IGkInterProcessPacker
    {
        unsafe IGkMessage Unpack(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* Message);
        unsafe Selsavio.InterProcess.CGkInterProcessDefs.CMessage* Pack(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* p0, IGkMessage Message);
    }
}
