/*
 * Describes the settings of one bill, keyed by Num inside ICashCodeParams.BillsParams. State and
 * Par are read-only here and change through SetState and SetPar, whose value types IBillAcceptor's
 * per-bill commands repeat.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BillAcceptor.Params
{
	/// <summary>
	/// Интерфейс описывает параметры отдельной купюры для
	/// купюроприемников CashCode.
	/// </summary>
	public interface ICashCodeBillParams : IUpdatable
	{
		/// <summary><see cref="Num{T}"/>составляющая ключ словаря <see cref="ICashCodeParams.BillsParams"/>.</summary>
		Num<CBill> Num { get; }

		/// <summary>
		/// A nullable TBillStateTypes, so a bill's state may be unset.
		/// </summary>
		[Val(Caption = Constants.BillPermissionPage,
		     Description = Constants.BillPermissionPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<TBillStateTypes?> State { get; }

		/// <summary>Количество купюр для приема.</summary>
		[Val(Caption = Constants.PermissibleQuantityPage,
		     Description = Constants.PermissibleQuantityPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> Par { get; }

		#region Commands

		/// <summary>
		/// The parameter is named BillState while the value is named State; the type is the same.
		/// </summary>
		CoreCli.Result SetState(TBillStateTypes? BillState);
		CoreCli.Result SetPar(uint? Par);
		#endregion
	}
}
