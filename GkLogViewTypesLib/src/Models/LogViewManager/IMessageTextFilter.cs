/*
 * A message filter bound to one sourcer, with an observable pattern and enabled flag, a Regex, and
 * setters that return a Result.
 */
using System.Text.RegularExpressions;
using CoreCli;
using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface IMessageTextFilter
	{
		ISourcer Sourcer { get; }
		IValue<string> Pattern { get; }
		IValue<bool> IsEnabled { get; }

		Regex Regex { get; }

		Result SetPattern( string Pattern );
		Result SetIsEnabled( bool IsEnabled );
	}
}
