/*
 * Null-object current fuel price for a pay mode, exposed as one shared Instance. The pay mode and
 * fuel kind ids are Invalid, the cash and non-cash prices return the same inherited price object,
 * and both Update overloads do nothing.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCli;
using ObraLix.Models.Common;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.PayMode
{
	[ExcludeFromCodeCoverage]
	public class NullCurrentFuelPrice : NullModelBase, ICurrentFuelPrice
	{
		#region NullObject
		public static NullCurrentFuelPrice Instance { get; private set; }
		static NullCurrentFuelPrice()
		{
			Instance = new NullCurrentFuelPrice();
		}
		#endregion

		#region Свойства
		public Id<CPayMode> PayMode
		{
			get { return Id<CPayMode>.Invalid; }
		}

		public Id<CFuelKind> FuelKind
		{
			get { return Id<CFuelKind>.Invalid; }
		}

		public IPrice PriceCash
		{
			get { return m_Price; }
		}

		public IPrice PriceNonCash
		{
			get { return m_Price; }
		}
		#endregion Свойства

		#region Методы
		/// <summary>
		/// Empty, like the overload below, so a refresh leaves the prices as they are.
		/// </summary>
		public void Update()
		{ }

		public void Update(VelveTo.ItemsListChangedData UpdateData)
		{ }
		#endregion Методы
	}
}
