/*
 * Holds the known sourcers both as a flat collection and as a tree, keyed by log supplier id plus
 * a dot-separated name. GetMissingSourcers prepares a batch without storing it: it drops sourcers
 * already known, adds placeholder sourcers for every parent name prefix not yet present, and sorts
 * the result. Add stores a batch, swaps any placeholder that has the same supplier and name for
 * the real sourcer, then raises SourcersRemoved followed by SourcersAdded. ApplySourcerTemplate
 * copies template settings onto stored sourcers matched by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.factories;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;
using GkLogViewLib.Models.LogViewManager.SourcersTree;

namespace GkLogViewLib.Models.LogViewManager
{
	class SourcersProvider : ISourcersController, ISourcersProvider
	{
		#region Public Properties

		public ObservableCollection <ISourcer> Sourcers { get { return m_Sourcers; } }

		public ISourcersTree SourcersTree { get { return m_SourcersTree; } }
		#endregion


		#region Public Methods

		public SourcersProvider(ISourcerFactory SourcerFactory, ILog Log)
		{
			m_SourcerFactory = SourcerFactory;
			m_Log = Log;
			m_SourcersTree = new SourcersTree.SourcersTree(null);
			m_Sourcers = new ObservableCollection <ISourcer>();
		}

		/// <summary>
		/// Each template entry is applied to the first stored sourcer with the same name, whatever
		/// its supplier; entries with no match are skipped. The return value counts only the
		/// entries that were applied.
		/// </summary>
		public int ApplySourcerTemplate(ISourcersTemplateParams SourcersParams)
		{
			int cnt = 0;
			foreach(ISourcerParams template in SourcersParams.Sourcers)
			{
				string sourcerName = template.Name.Value;
				ISourcer sourcer =
					m_Sourcers.FirstOrDefault(Sourcer => Sourcer.Name == sourcerName);
				if(sourcer == null) continue;
				template.SetTo(sourcer);
				++cnt;
			}
			return cnt;
		}

		/// <summary>
		/// The input list is left unchanged; the result holds only the sourcers that are not yet
		/// known, plus the placeholders their names need, ordered by
		/// SourcerCompareHelper.ItemComparer.
		/// </summary>
		public IList <ISourcer> GetMissingSourcers(IList <ISourcer> NewSourcers)
		{
			List <ISourcer> extendedSourcersList = new List <ISourcer>();
			foreach(ISourcer sourcer in NewSourcers)
			{
				AppendWithMissingSourcers(sourcer, extendedSourcersList);
			}
			extendedSourcersList.Sort(SourcerCompareHelper.ItemComparer);

			return extendedSourcersList;
		}

		public void Add(IList <ISourcer> NewSourcers)
		{
			AddSourcers(NewSourcers);
		}

		public void Remove(ISourcer SourcerToRemove)
		{
			m_Sourcers.Remove(SourcerToRemove);
			// The tree removal API takes a list, so the single sourcer is wrapped in one.
			m_SourcersTree.RemoveItems(new List <ISourcer>() { SourcerToRemove });
		}

		public void Clear()
		{
			m_Sourcers.Clear();
			m_SourcersTree.Clear();
		}

		/// <summary>
		/// Matches on both ids, since sourcer ids alone can repeat across suppliers.
		/// </summary>
		public ISourcer FindSourcerById(Id <CLogSupplier> LogSupplierId, Id <CSourcer> Id)
		{
			return m_Sourcers.FirstOrDefault(Sourcer =>
			                                 LogSupplierId == Sourcer.LogSupplierId &&
			                                 Sourcer.SourcerId == Id);
		}


		public event EventHandler <SourcersAddedArgs> SourcersAdded;
		public event EventHandler <SourcersRemovedArgs> SourcersRemoved;
		#endregion


		#region Private Methods

		private void AppendWithMissingSourcers(ISourcer OriginalSourcer, List <ISourcer> ExtendedSourcersList)
		{
			if(OriginalSourcer == null)
			{
				m_Log.Error("LogSourcer is null");
				return;
			}

			// Known sourcers are skipped entirely, so no placeholders are generated for them
			// either.
			if(IsSourcerExist(OriginalSourcer))
			{
				m_Log.Trace("Sourcer '{0}' already exist", OriginalSourcer.Name);
				return;
			}


			ISourcer newSourcer = OriginalSourcer;
			m_Log.Trace("Sourcer '{0}' created", OriginalSourcer.Name);

			// An earlier entry in the batch may have produced a placeholder with this name. For
			// the input ["A.B", "A"], processing "A.B" adds a placeholder "A", and processing "A"
			// then replaces it with the real sourcer.
			ISourcer sameNameSourcer = ExtendedSourcersList.FirstOrDefault(Sourcer => Sourcer.LogSupplierId == newSourcer.LogSupplierId && Sourcer.Name == newSourcer.Name);
			if(sameNameSourcer != null)
			{
				m_Log.Info("Replacing sourcer while running sourcers added handler: '{0}'", newSourcer.Name);
				ExtendedSourcersList.Remove(sameNameSourcer);
			}
			ExtendedSourcersList.Add(newSourcer);

			// Parent prefixes are added only after the sourcer itself, so the later sort decides
			// the final order.
			AppendMissingSourcers(OriginalSourcer.LogSupplierId, OriginalSourcer.Name, ExtendedSourcersList);
		}

		private void AddSourcers(IList <ISourcer> NewSourcers)
		{
			List <ISourcer> duplicateSourcers = new List <ISourcer>();
			foreach(ISourcer newSourcer in NewSourcers)
			{
				// A same-name sourcer that is already stored is replaced only when it is a
				// placeholder; a real one is just logged, and both stay stored.
				ISourcer existsSourcer = FindSourcerByName(newSourcer.LogSupplierId, newSourcer.Name);
				if(existsSourcer == null) continue;
				if(!(existsSourcer is MissingSourcer)) m_Log.Error("Removing non missing sourcer should not happen");
				else
				{
					duplicateSourcers.Add(existsSourcer);
					m_SourcersTree.ReplaceItem(existsSourcer, newSourcer);
				}
			}

			// Removal happens after the loop so the stored collection is not changed while lookups
			// on it are still running.
			duplicateSourcers.ForEach(Sourcer => m_Sourcers.Remove(Sourcer));

			NewSourcers.ForEach(m_Sourcers.Add);
			m_SourcersTree.Add(NewSourcers);

			// SourcersRemoved is raised before SourcersAdded, even when no placeholders were
			// replaced and the list is empty.
			OnSourcersRemoved(new SourcersRemovedArgs(duplicateSourcers));
			m_Log.Info("Duplicate sourcers removed ({0})", string.Join(", ", duplicateSourcers));
			OnSourcersAdded(new SourcersAddedArgs(NewSourcers));
			m_Log.Info("New sourcers added ({0})", string.Join(", ", NewSourcers));
		}

		private void AppendMissingSourcers(Id<CLogSupplier> LogSupplierId, string FullName, IList<ISourcer> NewSourcers)
		{
			// For "A.B.C" the names are [A, B, C] and the loop runs twice, checking "A" and then
			// "A.B"; the full name itself is never created. A name without dots yields no
			// iterations.
			string[] names = FullName.Split(new []{ '.' });
			string currentNestedName = "";
			// The dot is appended in the loop's increment step, so it is still added when an
			// iteration ends through continue.
			for(int i = 0, cnt = names.Length - 1; i < cnt; ++i, currentNestedName += ".")
			{
				currentNestedName += names[i];
				m_Log.Trace("Try to create missing sourcer '{0}'", currentNestedName);

				// A prefix counts as present if it is already stored or already queued in the
				// batch, so each placeholder is created only once.
				if (FindSourcerByName(LogSupplierId, currentNestedName) != null ||
					NewSourcers.FirstOrDefault(Sourcer => Sourcer.LogSupplierId == LogSupplierId && Sourcer.Name == currentNestedName) != null)
				{
					m_Log.Trace("Already exists");
					continue;
				}

				NewSourcers.Add(m_SourcerFactory.CreateMissing(LogSupplierId, currentNestedName));
				m_Log.Info("Create missing sourcer '{0}'", currentNestedName);
			}
		}

		private ISourcer FindSourcerByName(Id<CLogSupplier> LogSupplierId, string NameToSearch)
		{
			return m_Sourcers.FirstOrDefault(
				Sourcer => LogSupplierId == Sourcer.LogSupplierId && Sourcer.Name == NameToSearch);
		}

		/// <summary>
		/// Placeholders never count as existing. Template sourcers match by name across all
		/// suppliers, and every other sourcer matches by sourcer id and supplier id.
		/// </summary>
		private bool IsSourcerExist(ISourcer TargetSourcer)
		{
			ISourcer other =
				m_Sourcers.FirstOrDefault(
					Sourcer => !(Sourcer is MissingSourcer) && (
						           !(Sourcer is TemplateSourcer)
							           ? Sourcer.SourcerId == TargetSourcer.SourcerId &&
							             Sourcer.LogSupplierId == TargetSourcer.LogSupplierId
							           : Sourcer.Name == TargetSourcer.Name));
			if(other == null) return false;
			return true;
		}

		protected virtual void OnSourcersAdded(SourcersAddedArgs E)
		{
			EventHandler <SourcersAddedArgs> handler = SourcersAdded;
			if(handler != null) handler(this, E);
		}

		protected virtual void OnSourcersRemoved(SourcersRemovedArgs E)
		{
			EventHandler <SourcersRemovedArgs> handler = SourcersRemoved;
			if(handler != null) handler(this, E);
		}
		#endregion


		#region Private Fields

		private readonly ObservableCollection <ISourcer> m_Sourcers =
			new ObservableCollection <ISourcer>();
		private readonly SourcersTree.SourcersTree m_SourcersTree;
		private readonly ISourcerFactory m_SourcerFactory;
		private readonly ILog m_Log;
		#endregion
	}
}
