/*
 * Presents a fuel price document, passing its id, times and order fields straight through and
 * deriving two activation flags from the document's delay and shift-change settings. The
 * constructor subscribes to change events on those two settings and computes the flags once. Each
 * change recomputes the flags, and closing the view model unsubscribes.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FuelPrice;

namespace ObraLix.ViewModels.Pos.FuelPrices
{
	public class ExternPricesDocumentViewModel : GkViewModelBase
	{
		private readonly IFuelPriceDocument m_FuelPriceDocument;
		/// <summary>
		/// Derived flags are held here, not in the document, and are written only by
		/// UpdateNeedActivateFlags.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_IsNeedActivateImmediately = new DispatcherEditableValue<bool?>();
		private readonly DispatcherEditableValue<bool?> m_IsNeedActivateToBetweenShifts = new DispatcherEditableValue<bool?>();

		public ExternPricesDocumentViewModel(IFuelPriceDocument FuelPriceDocument)
		{
			Catel.Argument.IsNotNull("FuelPriceDocument", FuelPriceDocument);

			m_FuelPriceDocument = FuelPriceDocument;

			if (m_FuelPriceDocument.IsNeedDelayActivate != null)
			{
				// Subscribing lets the flags follow later edits to the document; OnClosed removes
				// the same handlers.
				m_FuelPriceDocument.IsNeedDelayActivate.ValueChanged += OnIsNeedDelayActivateValueChanged;
			}

			if (m_FuelPriceDocument.IsNeedApplyInShiftChange != null)
			{
				m_FuelPriceDocument.IsNeedApplyInShiftChange.ValueChanged += OnIsNeedApplyInShiftChangeValueChanged;
			}

			// Sets the flags before any change event fires, so they reflect the document's state
			// from the start.
			UpdateNeedActivateFlags();
		}

		public Id<CDocument> DocumentId
		{
			get
			{
				return m_FuelPriceDocument.Id;
			}
		}

		public IValue<DateTime?> CreatedTime
		{
			get
			{
				return m_FuelPriceDocument.DocumentCreatingTime;
			}
		}

		public IValue<DateTime?> DelayActivateTime
		{
			get
			{
				return m_FuelPriceDocument.DelayActivateTime;
			}
		}

		public IValue<string> OrderNumber
		{
			get
			{
				return m_FuelPriceDocument.OrderNumber;
			}
		}

		public IValue<DateTime?> OrderDate
		{
			get
			{
				return m_FuelPriceDocument.OrderDate;
			}
		}

		public IValue<bool?> IsNeedActivateImmediately
		{
			get
			{
				return m_IsNeedActivateImmediately;
			}
		}

		public IValue<bool?> IsNeedActivateToBetweenShifts
		{
			get
			{
				return m_IsNeedActivateToBetweenShifts;
			}
		}

		protected override void OnClosed(bool? Result)
		{
			// These null checks match the constructor's, so only handlers that were added get
			// removed.
			if (m_FuelPriceDocument.IsNeedDelayActivate != null)
			{
				m_FuelPriceDocument.IsNeedDelayActivate.ValueChanged -= OnIsNeedDelayActivateValueChanged;
			}

			if (m_FuelPriceDocument.IsNeedApplyInShiftChange != null)
			{
				m_FuelPriceDocument.IsNeedApplyInShiftChange.ValueChanged -= OnIsNeedApplyInShiftChangeValueChanged;
			}

			base.OnClosed(Result);
		}

		private void OnIsNeedDelayActivateValueChanged(object Sender, EventArgs E)
		{
			UpdateNeedActivateFlags();
		}

		private void OnIsNeedApplyInShiftChangeValueChanged(object Sender, EventArgs E)
		{
			UpdateNeedActivateFlags();
		}

		/// <summary>
		/// At most one flag is true: no delay gives immediate; delay with shift change gives
		/// between shifts; delay without shift change gives false for both.
		/// </summary>
		private void UpdateNeedActivateFlags()
		{
			if (!m_FuelPriceDocument.IsNeedDelayActivate.GetVal())
			{
				m_IsNeedActivateImmediately.Value = true;
				m_IsNeedActivateToBetweenShifts.Value = false;
				return;
			}

			if (m_FuelPriceDocument.IsNeedApplyInShiftChange.GetVal())
			{
				m_IsNeedActivateImmediately.Value = false;
				m_IsNeedActivateToBetweenShifts.Value = true;
				return;
			}

			m_IsNeedActivateImmediately.Value = false;
			m_IsNeedActivateToBetweenShifts.Value = false;
		}
	}
}
