/*
 * Null-object local cards group with one shared Instance from the static constructor. Both
 * collections, the group id value, the name value, the sums and the denied flag all come from
 * inherited members. Fund and Overdraft return the very same sum object.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups
{
	[ExcludeFromCodeCoverage]
	public class NullCardsGroup : NullPosModelBase<CLocalCardsGroup>, ICardsGroup
	{
		#region NullObject
		public static NullCardsGroup Instance { get; private set; }
		static NullCardsGroup()
		{
			Instance = new NullCardsGroup();
		}
		#endregion

		#region Свойства

		public ObservableCollection<ICardFuelPrice> CardFuelPrices
		{
			get { return m_ListCardFuelPrices; }
		}

		public ObservableCollection<IGoodsSaleParam> DepartmentSaleParams
		{
			get { return m_GoodsSaleParams; }
		}

		public IValue<Id<CLocalCardsGroup>> GroupId
		{
			get { return m_ValueLocalCardsGroupId; }
		}

		public IValue<string> GroupName
		{
			get { return m_ValueStringEmpty; }
		}

		public ISum Fund
		{
			get { return m_Sum; }
		}

		public ISum Overdraft
		{
			get { return m_Sum; }
		}

		/// <summary>
		/// Shares the same inherited nullable-bool value that the other null objects use for their
		/// boolean members.
		/// </summary>
		public IValue<bool?> IsGroupDenied
		{
			get { return m_ValueNullableBoolFalse; }
		}
		#endregion
	}
}
