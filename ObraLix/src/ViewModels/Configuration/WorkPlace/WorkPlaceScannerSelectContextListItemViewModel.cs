/*
 * Backs one row of a work place's scanner selection list. The row holds a check box bound to a
 * ScannerSelectContext, the scanner's number, name and protocol, a command that opens the scanner
 * editor, and a row-level validation error. Ticking or unticking runs through an async value
 * editor that adds or removes the scanner on the work place. A mapper over the scanner
 * configurator's items passes the IScanner for the context's id to SetScanner. Changes to the work
 * place's errors, its scanner list or the scanner's IsDeleted flag each re-run
 * UpdateValidationError.
 */
#region Using Directives

using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Helpers;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Common;
using LibCsMvvm.Commands;
using CoreCli.Log;

#endregion

namespace ObraLix.ViewModels.Configuration.WorkPlace {
  /// <summary>
  ///   List Item View Model
  /// </summary>
  public class WorkPlaceScannerSelectContextListItemViewModel : GkViewModelBase {
    #region Constructors

    public WorkPlaceScannerSelectContextListItemViewModel(ScannerSelectContext Context, IScannerConfigurator ScannerConfigurator, 
      IValueEditorFactory ValueEditorFactory, IItemEditorCommandFactory ItemEditorCommandFactory, IGasKitNavigation GasKitNavigation) {
      Argument.IsNotNull("Context",               Context);
      Argument.IsNotNull("ScannerConfigurator",   ScannerConfigurator);
      Argument.IsNotNull("ValueEditorFactory",    ValueEditorFactory);
      Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
      Argument.IsNotNull("GasKitNavigation",      GasKitNavigation);

      // The context is registered for disposal, so its own handler on the work place's scanners is
      // detached together with this view model.
      this.RegisterDisposable(this.m_Context = Context);

      this.m_ScannerConfigurator = ScannerConfigurator;

      OpenScannerEditor =
        ItemEditorCommandFactory.Create(m_ScannerConfigurator, x => GasKitNavigation.Window.Cfg.Scanner(x), "OpenScannerEditor")
        .OpenItem(m_Context.ScannerId)
        .Build();
      this.RegisterCommand(OpenScannerEditor);


      // Edits to the context's IsSelected go through OnIsSelectedChanged and run asynchronously.
      IsSelected = ValueEditorFactory.Create(Context.IsSelected, OnIsSelectedChanged, "ScannerSelectContext_OnIsSelectedChanged")
                                     .Async()
                                     .Build();


      // Validator is built over m_Errors, which UpdateValidationError keeps up to date.
      Validator = new ValidationHelper(m_Errors);
      RegisterDisposable(Validator);

      RegisterDisposable(new ObservableCollectionItemIdMapper<IScanner, CScanner>(
        m_Context.ScannerId, NullScanner.Instance, 
        SetScanner, 
        m_ScannerConfigurator.Items
      ));

      Context.WorkPlace.Errors.CollectionChanged += ErrorsOnCollectionChanged;

      // Scanner list changes share the errors handler because hasError also depends on whether the
      // scanner is still listed on the work place.
      m_Context.WorkPlace.Scanners.CollectionChanged += ErrorsOnCollectionChanged;
    }


    protected override void OnClosed(bool? Result) {
      m_Context.WorkPlace.Errors.CollectionChanged -= ErrorsOnCollectionChanged;

      m_Context.WorkPlace.Scanners.CollectionChanged -= ErrorsOnCollectionChanged;

      base.OnClosed(Result);

    }

    #endregion

    #region Methods

    private void SetScanner(IScanner NewScanner) {
      // Drops the listener on the previous scanner's IsDeleted first, so a replaced scanner no
      // longer triggers validation.
      DestroyListener(m_IsDeletedListener);
      Scanner = NewScanner;

      if (Scanner != null) {
        m_IsDeletedListener = RegisterWeakValueChangedEvent(Scanner.IsDeleted, OnScannerIsDeletedChanged);
        UpdateValidationError();
      }
    }

    private void ErrorsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs) {
      UpdateValidationError();
    }

    private void OnScannerIsDeletedChanged(object Sender, EventArgs EventArgs) {
      UpdateValidationError();
    }

    private void UpdateValidationError() {
      var Scanner = this.Scanner;
      var workPlaceErrors = m_Context.WorkPlace.Errors;

      if (Scanner == null || workPlaceErrors == null) {
        m_Errors.Clear();
        return;
      }

      // Example: a scanner marked deleted, still in the work place's scanners, while the work
      // place errors contain ScannerSerialPortNotSet, gives hasError true. Clearing any one of the
      // three makes it false.
      bool hasError = Scanner.IsDeleted.GetVal() && m_Context.WorkPlace.Scanners.Contains(Scanner.Id) && workPlaceErrors.Contains((Result)ResCode.ScannerSerialPortNotSet);
      // The Contains check keeps the code from being added twice when several events fire in a
      // row.
      if (hasError && !m_Errors.Contains((Result)ResCode.ScannerSerialPortNotSet)) {
        m_Errors.Add((Result)ResCode.ScannerSerialPortNotSet);
      } else if (!hasError) {
        m_Errors.Remove((Result)ResCode.ScannerSerialPortNotSet);
      }
    }

    #endregion
    
    private Result OnIsSelectedChanged(bool? NewSelectedValue) {
      // A null from the editor becomes ValueNotSet without touching the work place. True adds the
      // scanner id, false removes it, and the work place's Result is returned to the editor.
      if (!NewSelectedValue.HasValue) {
        return (Result)ResCode.ValueNotSet;
      }

      return NewSelectedValue != true ? m_Context.WorkPlace.RemoveScanner(m_Context.ScannerId) : m_Context.WorkPlace.AddScanner(m_Context.ScannerId);
    }

    #region Properties

    public IValueEditor<bool?> IsSelected { get; private set; }

    public IScanner Scanner         { get; private set; }
    /// <summary>
    /// These read through the current Scanner, so they follow whichever scanner SetScanner last
    /// stored.
    /// </summary>
    public IValue<Num<CScanner>> Num => Scanner.Num;
    public IValue<string> Name     => Scanner.UserComment;
    public IValidatableValue<VelveTo.Configurator.TScannerProtocols?> Protocol => Scanner.Protocol;

    public ValidationHelper Validator { get; private set; }

    public ICommand OpenScannerEditor { get; private set; }

    #endregion

    #region Fields

    private readonly ObservableCollection<Result> m_Errors = new ObservableCollection<Result>();
    private readonly ScannerSelectContext         m_Context;

    private readonly IScannerConfigurator         m_ScannerConfigurator;

    private IWeakEventListener                    m_IsDeletedListener;

    #endregion
  }
}
