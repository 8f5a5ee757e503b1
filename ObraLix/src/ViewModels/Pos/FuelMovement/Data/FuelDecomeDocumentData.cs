/*
 * Adapts one fuel decome document to the IFuelDocumentData shape shared with
 * FuelIncomeDocumentData, so both kinds can be handled through one interface. Almost every
 * property forwards to the document's own value objects, with VolumeDecome exposed as FuelVolume.
 * FuelDocType is the only value this class owns, and the constructor fixes it to FuelDecome.
 * Opening goes through the navigation window's FuelDecome screen, and removal asks the document
 * manager to delete the item with the document's Id.
 */
using System;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Screens.Navigation;
using Catel;
using CoreCs.BaseTypes;
namespace ObraLix.ViewModels.Pos.FuelMovement.Data
{
  public class FuelDecomeDocumentData : ObservableObjectBase, IFuelDocumentData
  {
    private readonly DispatcherEditableValue<FuelDocumentType> m_FuelDocType;
    private readonly IFuelDecomeDocument m_FuelDecomeDocument;
    private readonly IFuelDecomeDocumentManager m_FuelDecomeDocumentManager;
    private readonly IGasKitNavigation m_GasKitNavigation;

    public FuelDecomeDocumentData(IFuelDecomeDocument FuelDecomeDocument, IFuelDecomeDocumentManager FuelDecomeDocumentManager, IGasKitNavigation GasKitNavigation)
    {
      Argument.IsNotNull("FuelDecomeDocument", FuelDecomeDocument);
      Argument.IsNotNull("FuelDecomeDocumentManager", FuelDecomeDocumentManager);
      Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
      this.m_FuelDocType = new DispatcherEditableValue<FuelDocumentType>();
      this.m_FuelDecomeDocument = FuelDecomeDocument;
      this.m_FuelDecomeDocumentManager = FuelDecomeDocumentManager;
      this.m_GasKitNavigation = GasKitNavigation;
      // Set once here; nothing in this class changes it afterwards, so consumers of
      // IFuelDocumentData can branch on it instead of checking the concrete type.
      this.m_FuelDocType.Value = FuelDocumentType.FuelDecome;
    }

    /// <summary>
    /// Passes the document itself to the navigation and returns its Result unchanged.
    /// </summary>
    public Result OpenFuelDocument()
    {
      return this.m_GasKitNavigation.Window.Pos.FuelDecome(this.m_FuelDecomeDocument);
    }

    /// <summary>
    /// Deletion goes through the manager by Id rather than through the document, and the manager's
    /// Result is passed back unchanged.
    /// </summary>
    public Result RemoveFuelDocument()
    {
      return this.m_FuelDecomeDocumentManager.RemoveItem(this.m_FuelDecomeDocument.Id);
    }

    public Id<CDocument> Id
    {
      get
      {
        return this.m_FuelDecomeDocument.Id;
      }
    }

    public IValidatableValue<Id<CFuelTank>> TankId
    {
      get
      {
        return this.m_FuelDecomeDocument.TankId;
      }
    }

    public IValue<bool?> CanView
    {
      get
      {
        return this.m_FuelDecomeDocument.CanView;
      }
    }

    public IValue<DateTime?> DocumentCreatingTime
    {
      get
      {
        return this.m_FuelDecomeDocument.DocumentCreatingTime;
      }
    }

    public IValue<DateTime?> ActivatedTime
    {
      get
      {
        return this.m_FuelDecomeDocument.ActivatedTime;
      }
    }

    /// <summary>
    /// Mapped from VolumeDecome so that the shared FuelVolume name covers both decome and income
    /// documents.
    /// </summary>
    public IVolume FuelVolume
    {
      get
      {
        return this.m_FuelDecomeDocument.VolumeDecome;
      }
    }

    public IVolume InvoiceVolume
    {
      get
      {
        return this.m_FuelDecomeDocument.InvoiceVolume;
      }
    }

    public IValue<string> InvoiceNumber
    {
      get
      {
        return this.m_FuelDecomeDocument.InvoiceNumber;
      }
    }

    public IValue<string> TankerDriver
    {
      get
      {
        return this.m_FuelDecomeDocument.TankerDriver;
      }
    }

    public IValue<bool?> IsActivated
    {
      get
      {
        return this.m_FuelDecomeDocument.IsActivated;
      }
    }

    public IValue<bool?> IsEditingBegun
    {
      get
      {
        return this.m_FuelDecomeDocument.IsEditingBegun;
      }
    }

    public IValue<FuelDocumentType> FuelDocType
    {
      get
      {
        return this.m_FuelDocType;
      }
    }
  }
}
