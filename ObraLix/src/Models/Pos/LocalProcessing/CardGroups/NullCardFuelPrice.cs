/*
 * Null-object fuel price for a local cards group, exposed through the single Instance built by the
 * static constructor. The fuel kind id is Invalid. The own price, discount and surcharge all
 * return the same inherited price object. Both percent members share the inherited discount
 * object, and every Is… flag returns the same inherited nullable-bool value. Update ignores its
 * change data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.LocalProcessing;
using ObraLix.Models.Common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Goods;
using LibCommonCs.Observable;
using CoreCli;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups
{
	[ExcludeFromCodeCoverage]
	public class NullCardFuelPrice : NullModelBase, ICardFuelPrice
	{
		#region NullObject
		public static NullCardFuelPrice Instance { get; private set; }
		static NullCardFuelPrice()
		{
			Instance = new NullCardFuelPrice();
		}
		#endregion

		#region Свойства
		public Id<CFuelKind> FuelKindId
		{
			get { return Id<CFuelKind>.Invalid; }
		}

		/// <summary>
		/// Unlike the other members, this one is backed by a value declared in this class, held in
		/// m_GroupId below.
		/// </summary>
		public IValue<Id<CLocalCardsGroup>> GroupId
		{
			get { return m_GroupId; }
		}

		public IPrice OwnFuelPrice
		{
			get { return m_Price; }
		}

		public IPrice FuelDiscount
		{
			get { return m_Price; }
		}

		public IDiscount FuelDiscountPercent
		{
			get { return m_Discount; }
		}

		public IPrice FuelSurcharge
		{
			get { return m_Price; }
		}

		public IDiscount FuelSurchargePercent
		{
			get { return m_Discount; }
		}

		public IValue<Boolean?> IsBasePrice
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public IValue<Boolean?> IsOwnPrice
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public IValue<Boolean?> IsDiscountPercent
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public IValue<Boolean?> IsDiscount
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public IValue<Boolean?> IsSurchargePercent
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public IValue<Boolean?> IsSurcharge
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public IValue<Boolean?> IsRestricted
		{
			get { return m_ValueNullableBoolFalse; }
		}
		#endregion Свойства

		/// <summary>
		/// Initialised in the field declaration, so it already exists when the static constructor
		/// hands out Instance.
		/// </summary>
		private readonly DispatcherEditableValue<Id<CLocalCardsGroup>> m_GroupId = new DispatcherEditableValue<Id<CLocalCardsGroup>>();

		#region Методы
		/// <summary>
		/// Takes list change notifications and discards them, so none of this object's values are
		/// touched.
		/// </summary>
		public void Update(VelveTo.ItemsListChangedData UpdateData)
		{ }
		#endregion Методы
	}
}
