/*
 * Contract for one row that links a fuel kind named by the processing side to a local fuel kind id
 * picked from a candidate list. The row is observable and updatable, and only the local id can be
 * set.
 */
using System;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common;
using ObraLix.Models.Common;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// FuelKind binding contract
	/// </summary>
	public interface IFuelKindBinding : IUpdatable, IObservableObject
	{
		Num<CFuelKindBinding> Index { get; }
		IValidatableValue<string> ProcessingFuelKindName { get; }
		IValidatableValue<Id<CFuelKind>> GasKitFuelKindId { get; }
		ObservableCollection<Id<CFuelKind>> AppropriateFuelKinds { get; }

		CoreCli.Result SetGasKitFuelKindId(Id<CFuelKind> FuelKindId);
	}
}
