/*
 * Adapts one fuel income document to the IFuelDocumentData shape shared with
 * FuelDecomeDocumentData, so both kinds can be handled through one interface. Almost every
 * property forwards to the document's own value objects, with VolumeIncome exposed as FuelVolume.
 * FuelDocType is the only value this class owns, and the constructor fixes it to FuelIncome.
 * Opening goes through the navigation window's FuelIncome screen, and removal asks the income
 * document manager to delete the item with the document's Id.
 */
using System;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Screens.Navigation;
using Catel;
using CoreCs.BaseTypes;
namespace ObraLix.ViewModels.Pos.FuelMovement.Data
{
  public class FuelIncomeDocumentData : ObservableObjectBase, IFuelDocumentData
  {
    private readonly DispatcherEditableValue<FuelDocumentType> m_FuelDocType;
    private readonly IFuelIncomeDocument m_FuelIncomeDocument;
    private readonly IFuelIncomeDocumentManager m_FuelIncomeDocumentManager;
    private readonly IGasKitNavigation m_GasKitNavigation;

    public FuelIncomeDocumentData(IFuelIncomeDocument FuelIncomeDocument, IFuelIncomeDocumentManager FuelIncomeDocumentManager, IGasKitNavigation GasKitNavigation)
    {
      Argument.IsNotNull("FuelIncomeDocument", FuelIncomeDocument);
      Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
      Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
      this.m_FuelDocType = new DispatcherEditableValue<FuelDocumentType>();
      this.m_FuelIncomeDocument = FuelIncomeDocument;
      this.m_FuelIncomeDocumentManager = FuelIncomeDocumentManager;
      this.m_GasKitNavigation = GasKitNavigation;
      // Set once here; nothing in this class changes it afterwards, so consumers of
      // IFuelDocumentData can branch on it instead of checking the concrete type.
      this.m_FuelDocType.Value = FuelDocumentType.FuelIncome;
    }

    /// <summary>
    /// Passes the document itself to the navigation and returns its Result unchanged.
    /// </summary>
    public Result OpenFuelDocument()
    {
      return this.m_GasKitNavigation.Window.Pos.FuelIncome(this.m_FuelIncomeDocument);
    }

    /// <summary>
    /// Deletion goes through the manager by Id rather than through the document, and the manager's
    /// Result is passed back unchanged.
    /// </summary>
    public Result RemoveFuelDocument()
    {
      return this.m_FuelIncomeDocumentManager.RemoveItem(this.m_FuelIncomeDocument.Id);
    }

    public Id<CDocument> Id
    {
      get
      {
        return this.m_FuelIncomeDocument.Id;
      }
    }

    public IValidatableValue<Id<CFuelTank>> TankId
    {
      get
      {
        return this.m_FuelIncomeDocument.TankId;
      }
    }

    public IValue<bool?> CanView
    {
      get
      {
        return this.m_FuelIncomeDocument.CanView;
      }
    }

    public IValue<DateTime?> DocumentCreatingTime
    {
      get
      {
        return this.m_FuelIncomeDocument.DocumentCreatingTime;
      }
    }

    public IValue<DateTime?> ActivatedTime
    {
      get
      {
        return this.m_FuelIncomeDocument.ActivatedTime;
      }
    }

    /// <summary>
    /// Mapped from VolumeIncome so that the shared FuelVolume name covers both income and decome
    /// documents.
    /// </summary>
    public IVolume FuelVolume
    {
      get
      {
        return this.m_FuelIncomeDocument.VolumeIncome;
      }
    }

    public IVolume InvoiceVolume
    {
      get
      {
        return this.m_FuelIncomeDocument.InvoiceVolume;
      }
    }

    public IValue<string> InvoiceNumber
    {
      get
      {
        return this.m_FuelIncomeDocument.InvoiceNumber;
      }
    }

    public IValue<string> TankerDriver
    {
      get
      {
        return this.m_FuelIncomeDocument.TankerDriver;
      }
    }

    public IValue<bool?> IsActivated
    {
      get
      {
        return this.m_FuelIncomeDocument.IsActivated;
      }
    }

    public IValue<bool?> IsEditingBegun
    {
      get
      {
        return this.m_FuelIncomeDocument.IsEditingBegun;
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
