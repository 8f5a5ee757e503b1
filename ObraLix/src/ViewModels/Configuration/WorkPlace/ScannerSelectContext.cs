/*
 * Tracks whether one scanner id is among a work place's scanners and exposes that as a read-only
 * boolean value. The flag is computed once on construction and again on every change to the work
 * place's scanner collection. Dispose detaches that handler, so an owner must dispose the context
 * to release the work place's reference to it.
 */
#region Using Directives

using System;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.WorkPlace;

#endregion

namespace ObraLix.ViewModels.Configuration.WorkPlace {
  /// <summary>
  /// </summary>
  public class ScannerSelectContext : IDisposable {
    public ScannerSelectContext(IWorkPlace WorkPlace, Id<CScanner> ScannerId) {
      Argument.IsNotNull("WorkPlace", WorkPlace);

      this.ScannerId = ScannerId;
      this.WorkPlace   = WorkPlace;
      
      // Both properties are assigned before this line because the handler and UpdateScanner read
      // them.
      this.WorkPlace.Scanners.CollectionChanged += ScannersOnCollectionChanged;

      UpdateScanner();
    }

    public void Dispose() {
      WorkPlace.Scanners.CollectionChanged -= ScannersOnCollectionChanged;
    }

    private void UpdateScanner() {
      var found = WorkPlace.Scanners.FirstOrDefault(t => t == ScannerId);
      m_IsSelected.Value = (bool)found;
    }

    private void ScannersOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs) {
      UpdateScanner();
    }

    public Id<CScanner> ScannerId       { get; private set; }
    public IValue<bool?> IsSelected => m_IsSelected;
    public IWorkPlace WorkPlace        { get; private set; }

    #region Fields

    private readonly DispatcherEditableValue<bool?> m_IsSelected = new DispatcherEditableValue<bool?>();

    #endregion
  }
}
