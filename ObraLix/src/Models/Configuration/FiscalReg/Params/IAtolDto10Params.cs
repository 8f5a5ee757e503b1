/*
 * Parameter set adding a single external driver path, changed through SetExtDrvPath and exposed
 * read-only.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IAtolDto10Params
        : IParams
    {
		IValidatableValue<string> ExtDrvPath { get; }

	    Result SetExtDrvPath(string ExtDrvPath);
    }
}
