/*
 * Parameter contract for local-card payments. It holds the card-group white list and black list as
 * validatable strings, each with its own setter that returns a Result.
 */
using CoreCs.Values.common.Value;
using LibCommonCs;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCli;

namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// The LocalCards payment method params
	/// </summary>
	public interface ILocalCardsPayModeParams : IParams
	{
		IValidatableValue<string> CardGroupsWhiteList { get; }
		IValidatableValue<string> CardGroupsBlackList { get; }

		Result SetLocalCardsCardGroupsWhiteList( string CardGroupsWhiteList );
		Result SetLocalCardsCardGroupsBlackList( string CardGroupsBlackList );
	}
}
