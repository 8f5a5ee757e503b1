/*
 * Keeps eight observable lists of hot-key entries in step with the hot-key record that the
 * configurator holds for this model's Id: pump, pay mode, report form, user action and additional
 * payment, plus legacy variants of the pump, pay mode and additional payment lists. UpdateData
 * fetches that record and runs one update per list. Each update hands a count, an indexed getter
 * and an entry factory to the generic UpdateEntries, which removes entries whose keys are gone,
 * creates entries for new keys and calls Update on the rest.
 */
using System;
using System.Collections.Generic;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.HotKey;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.HotKey;
using ObraLixImpl.Models.Configuration.Common.impl;
using System.Collections.ObjectModel;
using CoreCs.Tools.Data;

namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
	internal class HotKeyEntriesList : ConfiguratorModel<CMisc, IGkConfigurator<CMisc>>, IHotKeyEntriesList
	{
		#region Fields

		/// <summary>
		/// Set by an "as" cast in the constructor, so it is null when the item source does not
		/// implement IGkHotKeyConfigurator. Every created entry receives it unchanged.
		/// </summary>
		private readonly IGkHotKeyConfigurator m_GkHotKeyConfigurator;
		/// <summary>
		/// All lists are readonly and edited only in place, so anything bound to the exposed
		/// collections keeps the same instances across updates.
		/// </summary>
		private readonly FastObservableCollection<IHotKeyEntry<Id<CPump>>> m_LegacyPumpEntries = new FastObservableCollection<IHotKeyEntry<Id<CPump>>>();
		private readonly FastObservableCollection<IHotKeyEntry<Id<CPump>>> m_PumpEntries = new FastObservableCollection<IHotKeyEntry<Id<CPump>>>();

		private readonly FastObservableCollection<IHotKeyEntry<Id<CPayMode>>>
			m_PayModeEntries = new FastObservableCollection<IHotKeyEntry<Id<CPayMode>>>();

		private readonly FastObservableCollection<IHotKeyEntry<Id<CPayMode>>>
			m_LegacyPayModeEntries = new FastObservableCollection<IHotKeyEntry<Id<CPayMode>>>();

		private readonly FastObservableCollection<IHotKeyEntry<TUserActions>>
			m_ActionEntries = new FastObservableCollection<IHotKeyEntry<TUserActions>>();

		private readonly FastObservableCollection<IHotKeyEntry<Id<CReportForm>>>
			m_ReportFormEntries = new FastObservableCollection<IHotKeyEntry<Id<CReportForm>>>();

		/// <summary>
		/// Unlike the other six, both additional-payment lists are plain ObservableCollection
		/// rather than FastObservableCollection.
		/// </summary>
		private readonly ObservableCollection<IHotKeyEntry<Id<CPayMode>>> m_AdditionalPaymentEntries =
			new ObservableCollection<IHotKeyEntry<Id<CPayMode>>>();

		private readonly ObservableCollection<IHotKeyEntry<Id<CPayMode>>>
			m_LegacyAdditionalPaymentEntries = new ObservableCollection<IHotKeyEntry<Id<CPayMode>>>();

		#endregion

		#region Constructors

		public HotKeyEntriesList(Id<CMisc> Id, IGkConfigurator<CMisc> ItemSource, ILog Log) : base(Id, ItemSource, Log)
		{
			m_GkHotKeyConfigurator = ItemSource as IGkHotKeyConfigurator;
		}

		#endregion

		#region Properties

		public ObservableCollection<IHotKeyEntry<Id<CPump>>> LegacyPumpEntries
		{
			get { return m_LegacyPumpEntries; }
		}

		public ObservableCollection<IHotKeyEntry<Id<CPump>>> PumpEntries
		{
			get { return m_PumpEntries; }
		}

		public ObservableCollection<IHotKeyEntry<Id<CPayMode>>> PayModeEntries
		{
			get { return m_PayModeEntries; }
		}

		public ObservableCollection<IHotKeyEntry<Id<CPayMode>>> LegacyPayModeEntries
		{
			get { return m_LegacyPayModeEntries; }
		}

		public ObservableCollection<IHotKeyEntry<Id<CReportForm>>> ReportFormEntries
		{
			get { return m_ReportFormEntries; }
		}

		public ObservableCollection<IHotKeyEntry<TUserActions>> ActionEntries
		{
			get { return m_ActionEntries; }
		}

		public ObservableCollection<IHotKeyEntry<Id<CPayMode>>> AdditionalPaymentEntries
		{
			get { return m_AdditionalPaymentEntries; }
		}

		public ObservableCollection<IHotKeyEntry<Id<CPayMode>>> LegacyAdditionalPaymentEntries
		{
			get { return m_LegacyAdditionalPaymentEntries; }
		}

		#endregion

		#region Methods

		protected override void UpdateData(IGkConfigurator<CMisc> ItemSource)
		{
			// If the item is missing or is not an IGkHotKey, the cast yields null and the method
			// returns, leaving every list as it was.
			var cfg = ItemSource.FetchItem(Id) as IGkHotKey;

			if (cfg == null)
			{
				return;
			}

			UpdateActions(cfg);
			UpdateLegacyPayMode(cfg);
			UpdateLegacyPump(cfg);
			UpdatePayMode(cfg);
			UpdatePump(cfg);
			UpdateReportForm(cfg);
			UpdateAdditionalPayment(cfg);
			UpdateLegacyAdditionalPayment(cfg);
		}


		private void UpdateLegacyAdditionalPayment(IGkHotKey Data)
		{
			// Each factory lambda passes the model's inherited Id, not a parameter, together with
			// the key that UpdateEntries supplies.
			UpdateEntries(m_LegacyAdditionalPaymentEntries, Data.GetLegacyAdditionalPaymentPayModeHotKeysCount(),
				Data.GetLegacyAdditionalPaymentPayModeEntry,
				Id1 => new LegacyAdditionalPaymentPayModeHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}


		private void UpdateAdditionalPayment(IGkHotKey Data)
		{
			UpdateEntries(m_AdditionalPaymentEntries, Data.GetAdditionalPaymentPayModeHotKeysCount(), Data.GetAdditionalPaymentPayModeEntry,
				Id1 => new AdditionalPaymentPayModeHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		private void UpdatePump(IGkHotKey Data)
		{
			UpdateEntries(m_PumpEntries, Data.GetPumpHotKeysCount(), Data.GetPumpEntry,
				Id1 => new PumpHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		private void UpdatePayMode(IGkHotKey Data)
		{
			UpdateEntries(m_PayModeEntries, Data.GetPayModeHotKeysCount(), Data.GetPayModeEntry,
				Id1 => new PayModeHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		private void UpdateLegacyPump(IGkHotKey Data)
		{
			UpdateEntries(m_LegacyPumpEntries, Data.GetLegacyPumpHotKeysCount(), Data.GetLegacyPumpEntry,
				Id1 => new LegacyPumpHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		private void UpdateLegacyPayMode(IGkHotKey Data)
		{
			UpdateEntries(m_LegacyPayModeEntries, Data.GetLegacyPayModeHotKeysCount(), Data.GetLegacyPayModeEntry,
				Id1 => new LegacyPayModeHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		private void UpdateReportForm(IGkHotKey Data)
		{
			UpdateEntries(m_ReportFormEntries, Data.GetReportFormHotKeysCount(), Data.GetReportFormEntry,
				Id1 => new ReportFormHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		private void UpdateActions(IGkHotKey Data)
		{
			UpdateEntries(m_ActionEntries, Data.GetActionHotKeysCount(), Data.GetUserActionEntry,
				Id1 => new ActionHotKeyEntryImpl(Id, m_GkHotKeyConfigurator, Id1));
		}

		/// <summary>
		/// Generic over the key type so one diff routine serves all eight lists. TKey is a value
		/// type, so the Equals calls in the match predicates are never made on a null key.
		/// </summary>
		private void UpdateEntries<TKey>(ObservableCollection<IHotKeyEntry<TKey>> ExistingEntries, uint NewEntriesCount,
			Func<uint, IGkHotKeyEntry<TKey>> EntryGetter,
			Func<TKey, IHotKeyEntry<TKey>> FactoryMethod) where TKey : struct
		{
			var newEntriesId = new List<TKey>();
			// Indices run from 0 to NewEntriesCount - 1, and a null getter result is skipped. With
			// a count of 3 and null at index 1, only the keys from indices 0 and 2 are collected,
			// and a count of 0 yields an empty key list.
			for (uint i = 0; i < NewEntriesCount; i++)
			{
				var entry = EntryGetter(i);
				if (entry != null)
				{
					newEntriesId.Add(entry.GetKey());
				}
			}

			// All three results are requested before the collection is edited. They share one
			// predicate, which pairs an existing entry with a new key when the entry's Key equals
			// it.
			var removed = DiffResolver.Removed(ExistingEntries, newEntriesId, (Entry, Id1) => Entry.Key.Equals(Id1));
			var added = DiffResolver.Added(ExistingEntries, newEntriesId, (Entry, Id1) => Entry.Key.Equals(Id1));
			var updated = DiffResolver.Updated(ExistingEntries, newEntriesId, (Entry, Id1) => Entry.Key.Equals(Id1));

			// Removals run before additions, and each addition is built by FactoryMethod from the
			// key alone.
			removed.ForEach(Entry => ExistingEntries.Remove(Entry));
			added.ForEach(Key => ExistingEntries.Add(FactoryMethod(Key)));

			// Entries reported as updated are refreshed in place by their own Update rather than
			// recreated.
			updated.ForEach(Entry => Entry.Update());
		}

		#endregion
	}
}
