/*
 * A discount entry holding a name, a nullable discount type and a parameter object; the name and
 * type have setters, while the parameters are exposed only as a read-only value.
 */
#region Using Directives


using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.DiscountCfg.Params;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;

#endregion

namespace ObraLix.Models.Configuration.DiscountCfg
{
	public interface IDiscountCfg : IConfiguratorModel<CDiscount>, IValidatableConfiguratorModel
    {
        IValidatableValue<string> Name { get; }
	    /// <summary>
	    /// Nullable, so an entry can have no type set.
	    /// </summary>
	    IValidatableValue<TDiscountTypes?> Type { get; }
        IValue<IParams> Params { get; } 
        
        Result SetName(string Name);
        Result SetType(TDiscountTypes? Type);
    }
}
