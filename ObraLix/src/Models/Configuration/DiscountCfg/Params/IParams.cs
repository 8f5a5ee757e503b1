/*
 * Declares a discount parameter set that extends IUpdatableModel<CDiscount> and can list the
 * validatable values that need checking.
 */
#region Using Directives


using ObraLix.Models.Common;

using Catel.Data;

using CoreCli;
using CoreCli.Log;

using System.Xml.Serialization;

using CoreCs.BaseTypes;

#endregion

namespace ObraLix.Models.Configuration.DiscountCfg.Params
{
	public interface IParams : IUpdatableModel<CDiscount>
    {
        System.Collections.Generic.IEnumerable<CoreCs.Values.common.Value.IValidatable> GetValidators();
    }
}
