/*
 * Parameter set holding a URL and a device ID as strings, each changed only through its Set
 * method.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IFarozParams
        : IParams
    {
        IValidatableValue<string> URL { get; }
        IValidatableValue<string> DeviceID { get; }

        Result SetURL(string URL);
        Result SetDeviceID(string DeviceID);
    }
}
