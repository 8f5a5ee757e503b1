/*
 * Null-object local card exposed as one shared Instance created in the static constructor. The
 * limits list, string values, group id, denied flag and sums come from inherited members.
 * LocalCardNum, AdditionalInfo and PinCode all return the same string value object, and Fund and
 * Overdraft share one sum. LimitTypeValue is the only member backed by a field declared in this
 * class.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using VelveTo.SalesManager.LocalProcessing;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.LocalProcessing.Cards
{
	[ExcludeFromCodeCoverage]
	public class NullCard : NullPosModelBase<CLocalCard>, ICard
	{
		#region NullObject
		public static NullCard Instance { get; private set; }
		static NullCard()
		{
			Instance = new NullCard();
		}
		#endregion

		#region Свойства

		public ObservableCollection<ILimit> Limits
		{
			get { return m_ListLimits; }
		}

		public IValue<string> LocalCardNum
		{
			get { return m_ValueStringEmpty; }
		}

		public IValue<string> AdditionalInfo
		{
			get { return m_ValueStringEmpty; }
		}

		public IValue<string> PinCode
		{
			get { return m_ValueStringEmpty; }
		}

		public IValue<Id<CLocalCardsGroup>> CardsGroupId
		{
			get { return m_ValueLocalCardsGroupId; }
		}

		public IValue<TFuelLimitKind?> LimitTypeValue
		{
			get { return m_LimitTypeValue; }
		}
			
		public IValue<bool?> IsCardDenied
		{
			get { return m_ValueNullableBoolFalse; }
		}

		public ISum Fund
		{
			get { return m_Sum; }
		}

		public ISum Overdraft
		{
			get { return m_Sum; }
		}
		#endregion

		/// <summary>
		/// Created with its default constructor during instance construction, so it exists before
		/// the static constructor publishes Instance.
		/// </summary>
		private readonly DispatcherEditableValue<TFuelLimitKind?> m_LimitTypeValue = new DispatcherEditableValue<TFuelLimitKind?>();
	}
}
