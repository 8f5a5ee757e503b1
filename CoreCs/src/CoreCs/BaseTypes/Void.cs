/*
 * An empty struct whose single shared instance stands for no data.
 */
using System.Diagnostics.CodeAnalysis;

namespace CoreCs.BaseTypes
{
	[ExcludeFromCodeCoverage]
	public struct Void
	{
		private static readonly Void m_Value = default(Void);

		public static Void Value {
			get {
				return m_Value;
			}
		}
	}
}
