/*
 * Parameter set holding two nullable flags, each exposed read-only and changed only through its
 * matching Set method.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IAtolDto9Params
        : IParams
    {
	    IValidatableValue<bool?> IsZBuffer { get; }
        IValidatableValue<bool?> NoCut { get; }

        Result SetIsZBuffer(bool? IsZBuffer);
        Result SetNoCut(bool? NoCut);
    }
}
