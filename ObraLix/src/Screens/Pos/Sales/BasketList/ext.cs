using System;

namespace ObraLix.Screens.Pos.Sales.BasketList
{
	/// <summary>
	/// Extensions for <see cref="ISpec"/>
	/// </summary>
	public static class ext
	{
		/// <summary>
		/// And
		/// </summary>
		public static ISpec And(this ISpec Spec, Func<BasketFilterData, bool> Func)
		{
			return Spec.And(new FuncSpec(Func));
		}

		/// <summary>
		/// Or
		/// </summary>
		public static ISpec Or(this ISpec Spec, Func<BasketFilterData, bool> Func)
		{
			return Spec.Or(new FuncSpec(Func));
		}

		/// <summary>
		/// Not
		/// </summary>
		public static ISpec Not(this ISpec Spec)
		{
			return Spec.Not();
		}
	}
}
