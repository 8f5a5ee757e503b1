/*
 * Chooses the comparer that a filtered row collection sorts by: card number, group name, or no
 * sorting. Both comparers compare the Card of each row. The group comparer looks groups up through
 * the cards group manager on every comparison.
 */
using System;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Screens.Pos;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument {
	internal class SortHelper {
		/// <param name="Rows"></param>
		/// <param name="CardsGroupManager"></param>
		public SortHelper(FilteredCollection<CardGridRowDocumentController> Rows,
			ICardsGroupManager CardsGroupManager) {
			m_GroupComparer = new CustomComparer<CardGridRowDocumentController>(
				(Lhs, Rhs) => CompareByGroup(Lhs.Card, Rhs.Card));
			m_NumberComparer = new CustomComparer<CardGridRowDocumentController>(
				(Lhs, Rhs) => CompareByNumber(Lhs.Card, Rhs.Card));
			m_Rows = Rows;
			m_CardsGroupManager = CardsGroupManager;
			// Rows are sorted by number from construction on, before any SortingType is assigned.
			m_Rows.Comparer = m_NumberComparer;
		}

		public CardsSortingType SortingType {
			get {
				return m_SortingType;
			}
			set {
				m_SortingType = value;
				switch(value) {
					case CardsSortingType.None :
						m_Rows.Comparer = null;
						break;
					case CardsSortingType.CardNum :
						m_Rows.Comparer = m_NumberComparer;
						break;
					case CardsSortingType.GroupName :
						m_Rows.Comparer = m_GroupComparer;
						break;
					default :
						// The field is assigned above, so it is already stored when an unknown
						// kind throws here.
						throw new ArgumentOutOfRangeException("value");
				}
			}
		}

		/// <summary>
		/// When both local numbers are empty, the cards are ordered by Id. Otherwise numbers
		/// compare ordinally with empty ones last, so "10" sorts before "9".
		/// </summary>
		private int CompareByNumber(IDocCard Lhs, IDocCard Rhs) {
			string LhsValue = Lhs.LocalCardNum.Value;
			string RhsValue = Rhs.LocalCardNum.Value;
			if(LhsValue == "" && RhsValue == "") {
				return Lhs.Id.GetValue().CompareTo(Rhs.Id.GetValue());
			}
			return StringCompareEmptyStringSpecialCase(LhsValue, RhsValue);
		}

		private int CompareByGroup(IDocCard Lhs, IDocCard Rhs) {
			// A card whose group id is invalid or not found in the manager counts as missing.
			// Missing sorts before present, and two missing cards compare equal: a missing Lhs
			// against Rhs in group "A" gives -1.
			bool RhsMissing = !Rhs.CardsGroupId.Value.IsValid || m_CardsGroupManager.FindItem(Rhs.CardsGroupId.Value) == null;
			if(!Lhs.CardsGroupId.Value.IsValid) {
				return RhsMissing ? 0 : -1;
			}
			ICardsGroup LhsGroup = m_CardsGroupManager.FindItem(Lhs.CardsGroupId.Value);
			if(LhsGroup == null) {
				return RhsMissing ? 0 : -1;
			}

			if(!Rhs.CardsGroupId.Value.IsValid) {
				return 1;
			}

			ICardsGroup RhsGroup = m_CardsGroupManager.FindItem(Rhs.CardsGroupId.Value);
			if(RhsGroup == null) {
				return 1;
			}

			return StringCompareEmptyStringSpecialCase(LhsGroup.GroupName.Value, RhsGroup.GroupName.Value);
		}

		/// <summary>
		/// Empty strings sort after all non-empty ones: ("", "a") gives 1 and ("a", "") gives -1.
		/// </summary>
		private int StringCompareEmptyStringSpecialCase(string Lhs, string Rhs) {
			if(Lhs == "") {
				return Rhs == "" ? 0 : 1;
			}
			if(Rhs == "") {
				return -1;
			}
			return String.CompareOrdinal(Lhs, Rhs);
		}

		private CardsSortingType m_SortingType;
		private readonly FilteredCollection<CardGridRowDocumentController> m_Rows;
		private readonly ICardsGroupManager m_CardsGroupManager;
		private readonly CustomComparer<CardGridRowDocumentController> m_GroupComparer;
		private readonly CustomComparer<CardGridRowDocumentController> m_NumberComparer;
	}
}
