/*
 * Holds five settings: ServiceUrl, ServiceSsl, TerminalKey, TokenPassword and
 * ReferenceLiveMinutes. Their captions and descriptions come from shared Constants rather than
 * literals, and every value has exactly one Set command taking the same type.
 */
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(ITinkoffSBPParams)), XmlType(nameof(ITinkoffSBPParams))]
	public interface ITinkoffSBPParams : IParams
	{
		#region Значения

		/// <summary>
		/// The caption and description are Constants entries, so their text is edited there, not
		/// here.
		/// </summary>
		[Val(Caption = Constants.ServiceUrlConfigPage,
			 Description = Constants.ServiceUrlConfigPageDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> ServiceUrl { get; }

		[Val(Caption = Constants.ServiceSslPage,
			 Description = Constants.ServiceSslDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> ServiceSsl { get; }

		[Val(Caption = Constants.TerminalKeyPage,
			 Description = Constants.TerminalKeyDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> TerminalKey { get; }

		[Val(Caption = Constants.TokenPasswordPage,
			 Description = Constants.TokenPasswordDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> TokenPassword { get; }

		/// <summary>
		/// The only numeric value here: nullable, so it can be unset, and unsigned, so negatives
		/// cannot be represented.
		/// </summary>
		[Val(Caption = Constants.ReferenceLiveMinutesPage,
			 Description = Constants.ReferenceLiveMinutesDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> ReferenceLiveMinutes { get; }
		#endregion

		#region Команды

		Result SetServiceUrl(string ServiceUrl);

		Result SetServiceSsl(string ServiceSsl);

		Result SetTerminalKey(string TerminalKey);

		Result SetTokenPassword(string TokenPassword);

		Result SetReferenceLiveMinutes(uint? ReferenceLiveMinutes);

		#endregion

	}
}
