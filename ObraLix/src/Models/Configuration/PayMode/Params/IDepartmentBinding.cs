/*
 * Contract for one row that maps a processing-side department, given by name and id, to a local
 * department chosen from a candidate list. The row is updatable and identified by a Num Index.
 */
using System;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.PayMode.factories;

namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// Department binding contract
	/// </summary>
	public interface IDepartmentBinding : IUpdatable
	{
		Num<CDepartmentBinding>		Index { get; }
		IValidatableValue<string> ProcessingDepartmentName { get; }
		IValidatableValue<string> ProcessingDepartmentId { get; }
		IValidatableValue<Id<CDepartmentCfg>> GasKitDepartment { get; }
		ObservableCollection<Id<CDepartmentCfg>>  AppropriateDepartments { get; }
		/// <summary>
		/// Only the local department can be set through this contract; the processing name and id
		/// are read-only here.
		/// </summary>
		CoreCli.Result SetGasKitDepartmentId( Id<CDepartmentCfg> Department );
	}
}
