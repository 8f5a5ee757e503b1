/*
 * Declares access to an observable Num<T> value through IValue.
 */
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Common
{
	public interface INumable<T>
	{
		#region PROPERTIES

		IValue<Num<T>> Num {
			get;
		}

		#endregion // PROPERTIES
	}
}
