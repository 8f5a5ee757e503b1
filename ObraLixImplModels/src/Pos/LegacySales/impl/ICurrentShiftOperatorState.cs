using System;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	/// <summary>
	/// Интерфейс состояния оператора. 
	/// </summary>
	public interface ICurrentShiftOperatorState : IDisposable
	{
		/// <summary>
		/// Признак того, что в смене.
		/// </summary>
		IValue<bool> IsInShift
		{
			get;
		}
	}
}
