/*
 * Fixed-discount parameters as an observable list of threshold entries, with Result-returning add
 * and remove operations and a flag telling whether removal is currently allowed.
 */
#region Using Directives

using System.Collections.ObjectModel;
using ObraLix.Models.Common;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLix.Models.Configuration.DiscountCfg.Params
{
	public interface IFixedDiscountParams : IParams
	{
	    /// <summary>
	    /// Takes no arguments, so the new threshold's values are set afterwards through its entry's
	    /// setters.
	    /// </summary>
	    Result AddFixedDiscountThreshold();

		Result RemoveFixedDiscountThreshold(Id<CMisc> Id);

		ObservableCollection<IFixedDiscountThresholdParams> ThresholdParams { get; }

		IValue<bool?> CanRemoveThreshold { get; }
    }
}
