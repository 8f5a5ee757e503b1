/*
 * Parameter set with the same single URL member as IFiscalBoxParams, changed through SetURL.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IFiscatParams
        : IParams
    {
        IValidatableValue<string> URL { get; }

	    Result SetURL(string URL);
    }
}
