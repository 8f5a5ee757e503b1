/*
 * Builds view models for three placeholder view-model types by inspecting the data context, and
 * passes every other request to the Catel base factory. For the documents-manager placeholder it
 * picks one of six document-manager screen view models by the screen interface the context
 * implements. For the configurator placeholder it wraps a typed Id with a null-object default and
 * the matching configurator. For the operator placeholder it handles only pay-mode Ids, using the
 * pay-mode manager. Services come lazily from the IoC container through cached private properties,
 * and OnStartWork empties that cache.
 */
namespace GasKitUI.Helpers;

using System;
using System.Diagnostics.CodeAnalysis;
using Catel.IoC;
using Catel.MVVM;
using CoreCs.Collections;
using CoreCs.Containers;
using CoreCs.BaseTypes;
using LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates;
using LibCsMvvm.Helpers;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager;
using ObraLix.Services.IPleaseWaitService;
using ObraLixImpl.Models.Configuration.BillAcceptor.impl;
using ObraLixImpl.Models.Configuration.PinPad.impl;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff;
using ObraLix.ViewModels.Sys;
using GasKitUI.Views.Pos.Office.Documents;

[ExcludeFromCodeCoverage]
public class CustomViewModelFactory : ViewModelFactory, ICustomViewModelFactory
{
    /// <summary>
    /// Service cache; each field stays null until its property first resolves it, and OnStartWork
    /// sets it back to null.
    /// </summary>
    private IGkCommandFactory m_GkCommandFactory;
    private CoreCs.Collections.IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
    private IPayModeManager m_PayModeManager;
    private IPayModeConfigurator m_PayModeConfigurator;
    private IScannerConfigurator m_ScannerConfigurator;
    private IBillAcceptorConfigurator m_BillAcceptorConfigurator;
    private IFiscalRegConfigurator m_FiscalRegConfigurator;
    private IBankCardTerminalConfigurator m_BankCardTerminalConfigurator;
    private IPinPadConfigurator m_PinPadConfigurator;
    private IPleaseWaitService m_PleaseWaitService;

    /// <summary>
    /// The type factory goes to the base class, which builds every view model this class does not
    /// handle itself.
    /// </summary>
    public CustomViewModelFactory(ITypeFactory TypeFactory) : base(TypeFactory)
    {
    }

    /// <summary>
    /// Clears every cached service, so each property resolves from the container again on its next
    /// read and picks up whatever registration exists then.
    /// </summary>
    public void OnStartWork()
    {
        m_GkCommandFactory = null;
        m_ItemsCollectionViewFactory = null;
        m_PayModeManager = null;
        m_PayModeConfigurator = null;
        m_ScannerConfigurator = null;
        m_BillAcceptorConfigurator = null;
        m_FiscalRegConfigurator = null;
        m_BankCardTerminalConfigurator = null;
        m_PinPadConfigurator = null;
        m_PleaseWaitService = null;
    }

    /// <summary>
    /// Checks run top to bottom and the first match returns. If a placeholder type matches but the
    /// context fits none of its branches, control falls through to the base factory.
    /// </summary>
    public override IViewModel CreateViewModel(Type ViewModelType, object DataContext)
    {
        // A context that implements several screen interfaces gets the first one listed; for
        // example, a write-off screen that is also a move screen yields the write-off view model.
        if (ViewModelType == typeof(DocumentsManagerView.DummyViewModel))
        {
            // Each screen view model receives the same three shared services, read through the
            // lazy properties, so the first such request triggers their resolution.
            if (DataContext is IWriteOffGoodDocumentManagerScreen)
            {
                return new WriteOffGoodDocumentManagerScreenViewModel(DataContext as IWriteOffGoodDocumentManagerScreen, ItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService);
            }
            if (DataContext is IRePriceGoodDocumentManagerScreen)
            {
                return new RePriceGoodDocumentManagerScreenViewModel(DataContext as IRePriceGoodDocumentManagerScreen, ItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService);
            }
            if (DataContext is IMoveGoodDocumentManagerScreen)
            {
                return new MoveGoodDocumentManagerScreenViewModel(DataContext as IMoveGoodDocumentManagerScreen, ItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService);
            }
            if (DataContext is IInventoryGoodDocumentManagerScreen)
            {
                return new InventoryGoodDocumentManagerScreenViewModel(DataContext as IInventoryGoodDocumentManagerScreen, ItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService);
            }
            if (DataContext is IReturnGoodDocumentManagerScreen)
            {
                return new ReturnGoodDocumentManagerScreenViewModel(DataContext as IReturnGoodDocumentManagerScreen, ItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService);
            }
            if (DataContext is ISupplyGoodDocumentManagerScreen)
            {
                return new SupplyGoodDocumentManagerScreenViewModel(DataContext as ISupplyGoodDocumentManagerScreen, ItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService);
            }
        }
        // A null context fails the IId test, so it goes to the base factory. So does an IId whose
        // entity type is not one of the six handled here.
        if (ViewModelType == typeof(ConfiguratorSimpleIdBoundItemControl.DummyViewModel) && DataContext is IId)
        {
            if (DataContext is Id<CPayMode>)
            {
                // The configuration-side pay-mode interface and null object are named in full
                // because the POS-side types of the same names are also imported.
                return new ConfiguratorIdBoundItemControlViewModel<ObraLix.Models.Configuration.PayMode.IPayMode, CPayMode>((Id<CPayMode>)DataContext, ObraLix.Models.Configuration.PayMode.NullPayMode.Instance, PayModeConfigurator);
            }
            if (DataContext is Id<CScanner>)
            {
                return new ConfiguratorIdBoundItemControlViewModel<IScanner, CScanner>((Id<CScanner>)DataContext, ObraLix.Models.Configuration.Scanner.NullScanner.Instance, ScannerConfigurator);
            }
            if (DataContext is Id<CBillAcceptor>)
            {
                return new ConfiguratorIdBoundItemControlViewModel<IBillAcceptor, CBillAcceptor>((Id<CBillAcceptor>)DataContext, NullBillAcceptor.Instance, BillAcceptorConfigurator);
            }
            if (DataContext is Id<CFiscalReg>)
            {
                return new ConfiguratorIdBoundItemControlViewModel<IFiscalReg, CFiscalReg>((Id<CFiscalReg>)DataContext, ObraLix.Models.Configuration.FiscalReg.NullFiscalReg.Instance, FiscalRegConfigurator);
            }
            if (DataContext is Id<CBankCardTerminal>)
            {
                return new ConfiguratorIdBoundItemControlViewModel<IBankCardTerminal, CBankCardTerminal>((Id<CBankCardTerminal>)DataContext, NullBankCardTerminal.Instance, BankCardTerminalConfigurator);
            }
            if (DataContext is Id<CPinPad>)
            {
                return new ConfiguratorIdBoundItemControlViewModel<IPinPad, CPinPad>((Id<CPinPad>)DataContext, NullPinPad.Instance, PinPadConfigurator);
            }
        }
        // Only pay-mode Ids get the operator view model, built with the POS pay-mode model and the
        // runtime manager rather than the configurator. Any other Id falls through to the base
        // factory.
        if (ViewModelType == typeof(OperatorSimpleIdBoundItemControl.DummyViewModel) && DataContext is IId && DataContext is Id<CPayMode>)
        {
            return new OperatorIdBoundItemControlViewModel<ObraLix.Models.Pos.PayMode.IPayMode, CPayMode>((Id<CPayMode>)DataContext, ObraLix.Models.Pos.PayMode.NullPayMode.Instance, PayModeManager);
        }
        // Default Catel creation for all unhandled type and context pairs.
        return base.CreateViewModel(ViewModelType, DataContext);
    }

    private IPayModeManager PayModeManager
    {
        // If resolution yields null, the field stays null and the next read asks the container
        // again. A non-null result is reused until OnStartWork clears it. The other service
        // properties below follow the same pattern.
        get { return m_PayModeManager ?? (m_PayModeManager = IoC.Instance.TryResolveType<IPayModeManager>()); }
    }

    private IScannerConfigurator ScannerConfigurator
    {
        get { return m_ScannerConfigurator ?? (m_ScannerConfigurator = IoC.Instance.TryResolveType<IScannerConfigurator>()); }
    }

    private IBillAcceptorConfigurator BillAcceptorConfigurator
    {
        get { return m_BillAcceptorConfigurator ?? (m_BillAcceptorConfigurator = IoC.Instance.TryResolveType<IBillAcceptorConfigurator>()); }
    }

    private IFiscalRegConfigurator FiscalRegConfigurator
    {
        get { return m_FiscalRegConfigurator ?? (m_FiscalRegConfigurator = IoC.Instance.TryResolveType<IFiscalRegConfigurator>()); }
    }

    private IBankCardTerminalConfigurator BankCardTerminalConfigurator
    {
        get { return m_BankCardTerminalConfigurator ?? (m_BankCardTerminalConfigurator = IoC.Instance.TryResolveType<IBankCardTerminalConfigurator>()); }
    }

    private IPinPadConfigurator PinPadConfigurator
    {
        get { return m_PinPadConfigurator ?? (m_PinPadConfigurator = IoC.Instance.TryResolveType<IPinPadConfigurator>()); }
    }

    private IPayModeConfigurator PayModeConfigurator
    {
        get { return m_PayModeConfigurator ?? (m_PayModeConfigurator = IoC.Instance.TryResolveType<IPayModeConfigurator>()); }
    }

    private IGkCommandFactory GkCommandFactory
    {
        get { return m_GkCommandFactory ?? (m_GkCommandFactory = IoC.Instance.TryResolveType<IGkCommandFactory>()); }
    }

    private IItemsCollectionViewFactory ItemsCollectionViewFactory
    {
        get { return m_ItemsCollectionViewFactory ?? (m_ItemsCollectionViewFactory = IoC.Instance.TryResolveType<IItemsCollectionViewFactory>()); }
    }

    private IPleaseWaitService PleaseWaitService
    {
        get { return m_PleaseWaitService ?? (m_PleaseWaitService = IoC.Instance.TryResolveType<IPleaseWaitService>()); }
    }
}
