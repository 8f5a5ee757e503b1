/*
 * Gives a model a typed number, read as a validatable value and changed through SetNum.
 */
#region Using Directives

using Catel.Data;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLix.Models.Configuration.Common
{
	public interface INumable<T>
	{
		IValidatableValue<Num<T>> Num { get; }

		Result SetNum(Num<T> Num);
	}
}
