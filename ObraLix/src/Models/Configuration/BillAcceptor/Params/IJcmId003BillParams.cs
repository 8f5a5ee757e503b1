/*
 * Describes the settings of one bill, keyed by Num inside IJcmId003Params.BillsParams: security
 * mode, nominal and escrow code. Each is read-only here, with its own Set command whose value type
 * IBillAcceptor's per-bill commands repeat.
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
	/// Интерфейс описывает параметры отдельной куюры для
	/// купюроприемников JCM id-003.
	/// </summary>
	public interface IJcmId003BillParams : IUpdatable
	{
		/// <summary><see cref="Num{T}"/> составляющая ключ словаря <see cref="IJcmId003Params.BillsParams"/>.</summary>
		Num<CBill> Num { get; }

		[Val(Caption = Constants.SecurityModePage,
		     Description = Constants.SecurityModePageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<TBillSecurityModes?> SecurityMode { get; }

		/// <summary>
		/// Its caption key is DenominationPage, while the property and its command use the name
		/// Nominal.
		/// </summary>
		[Val(Caption = Constants.DenominationPage,
		     Description = Constants.DenominationPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> Nominal { get; }

		/// <summary>
		/// A nullable uint, so an escrow code may be left unset.
		/// </summary>
		[Val(Caption = Constants.EscrowPage,
		     Description = Constants.EscrowPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> EscrowCode { get; }

		#region Commands

		CoreCli.Result SetSecurityMode(TBillSecurityModes? SecurityMode);
		CoreCli.Result SetNominal(uint? Nominal);
		CoreCli.Result SetEscrowCode(uint? EscrowCode);
		#endregion
	}
}
