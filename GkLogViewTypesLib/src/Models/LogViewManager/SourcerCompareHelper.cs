/*
 * Orders sourcers by supplier id and then by name using ordinal comparison, and wraps that order
 * in one shared CustomComparer.
 */
using CoreCs.Comparers;
using System;
namespace GkLogViewTypesLib.Models.LogViewManager
{
	public static class SourcerCompareHelper
	{
		public static readonly CustomComparer<ISourcer> ItemComparer =
			new CustomComparer<ISourcer>( CompareSourcers );

		/// <summary>
		/// Different supplier ids decide the order alone with -1 or 1; equal ids fall back to
		/// string.Compare, so ordinally "A" sorts before "a".
		/// </summary>
		public static int CompareSourcers( ISourcer Lhs, ISourcer Rhs )
		{
			if( Lhs.LogSupplierId != Rhs.LogSupplierId )
				return Lhs.LogSupplierId < Rhs.LogSupplierId ? -1 : 1;

			return string.Compare( Lhs.Name, Rhs.Name, StringComparison.Ordinal );
		}
	}
}
