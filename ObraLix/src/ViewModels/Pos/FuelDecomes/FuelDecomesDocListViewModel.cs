/*
 * View-model pieces for the fuel decome document list. FuelKindData and FuelTankInfoData adapt a
 * fuel kind or a tank for display, and FuelDecomeListItemViewModel turns one IFuelDecomeDocument
 * into a row. The row resolves the document's TankId to a tank through one mapper, then the tank's
 * FuelKindId to a fuel kind through a second mapper. It copies the kind's ShortName and Color into
 * dispatcher-backed values, which are refreshed whenever the kind raises PropertyChanged. Its date
 * and mode flags are recomputed from the document's IsActivated and IsEditingBegun values whenever
 * either of them changes, and Ext converts column-header enum values to and from numeric strings.
 */
using System;
using System.Windows.Media;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelDecomeDocument;
using Catel;
using ObraLix.Models.Common;
namespace ObraLix.ViewModels.Pos.FuelDecomes
{
  /// <summary>
  /// Read-only wrapper that forwards Id, ShortName and Color straight to the wrapped fuel kind, so
  /// each read sees the kind's current values; a null kind is rejected at construction.
  /// </summary>
  public class FuelKindData : IFuelKindData
  {
    private readonly IFuelKind m_FuelKind;
    public FuelKindData(IFuelKind FuelKind)
    {
      Argument.IsNotNull("FuelKind", FuelKind);
      this.m_FuelKind = FuelKind;
    }

    public Id<CFuelKind> Id
    {
      get
      {
        return this.m_FuelKind.Id;
      }
    }

    public string ShortName
    {
      get
      {
        return this.m_FuelKind.ShortName;
      }
    }

    public Color Color
    {
      get
      {
        return this.m_FuelKind.Color;
      }
    }
  }

  /// <summary>
  /// Tank summary whose FuelName and FuelColor are copies taken from the tank's current fuel kind.
  /// They are kept in step both when the tank's FuelKindId resolves to a different kind and when
  /// that kind's own properties change.
  /// </summary>
  public class FuelTankInfoData : ObservableObjectBase, IFuelTankInfoData, IDisposable
  {
    private readonly IFuelTank m_FuelTank;
    private IFuelKind m_FuelKind;
    private IFuelKindsManager m_FuelKindsManager;
    /// <summary>
    /// Kept as separate value objects instead of forwarding to m_FuelKind, because the kind object
    /// itself can be swapped by the mapper while bindings keep holding these.
    /// </summary>
    private readonly DispatcherEditableValue<string> m_FuelName;
    private readonly DispatcherEditableValue<Color?> m_FuelColor;

    public FuelTankInfoData(IFuelTank FuelTank, IFuelKindsManager FuelKindsManager)
    {
      Argument.IsNotNull("FuelTank", FuelTank);
      Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
      this.m_FuelKindsManager = FuelKindsManager;
      this.m_FuelName = new DispatcherEditableValue<string>();
      this.m_FuelColor = new DispatcherEditableValue<Color?>();
      this.m_FuelTank = FuelTank;
      // The mapper is given the tank's FuelKindId, the manager, NullFuelKind.Instance as the
      // fallback and SetFuelKind as its callback; registering it ties its lifetime to this
      // object's disposal.
      this.RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, new Action<IFuelKind>(this.SetFuelKind), this.m_FuelKindsManager));
    }

    /// <summary>
    /// Only the current kind's handler needs removing; SetFuelKind never attaches one to a
    /// NullFuelKind, so the same check is used here.
    /// </summary>
    protected override void OnDisposing()
    {
      if (this.m_FuelKind != null && !(this.m_FuelKind is NullFuelKind))
        this.m_FuelKind.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FuelKindOnPropertyChanged);
    }

    /// <summary>
    /// Unhooks from the previous kind before hooking the new one, so at most one kind at a time
    /// holds a handler to this object; a NullFuelKind is stored but never subscribed to. Update
    /// runs for every kind, the null object included, so name and color always follow the latest
    /// assignment.
    /// </summary>
    private void SetFuelKind(IFuelKind FuelKind)
    {
      if (this.m_FuelKind != null && !(this.m_FuelKind is NullFuelKind))
        this.m_FuelKind.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FuelKindOnPropertyChanged);
      this.m_FuelKind = FuelKind;
      if (!(this.m_FuelKind is NullFuelKind))
        this.m_FuelKind.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.FuelKindOnPropertyChanged);
      this.Update();
    }

    private void FuelKindOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
    {
      this.Update();
    }

    private void Update()
    {
      // Reads m_FuelKind without a null check, so it relies on SetFuelKind having stored a kind
      // first.
      this.m_FuelName.Value = this.m_FuelKind.ShortName;
      this.m_FuelColor.Value = new Color?(this.m_FuelKind.Color);
    }

    public Id<CFuelTank> Id
    {
      get
      {
        return this.m_FuelTank.Id;
      }
    }

    /// <summary>
    /// Forwarded rather than copied, so it tracks the tank's own value object.
    /// </summary>
    public IValue<Num<CFuelTank>> Num
    {
      get
      {
        return this.m_FuelTank.Num;
      }
    }

    public IValue<string> FuelName
    {
      get
      {
        return this.m_FuelName;
      }
    }

    public IValue<Color?> FuelColor
    {
      get
      {
        return this.m_FuelColor;
      }
    }
  }

  /// <summary>
  /// One row of the document list. m_FuelTank and m_FuelKind change as the two-level lookup
  /// (document TankId to tank, tank FuelKindId to kind) resolves; the date and flags are derived
  /// copies recomputed by the Update methods.
  /// </summary>
  public class FuelDecomeListItemViewModel : GkViewModelBase
  {
    private readonly DispatcherEditableValue<DateTime?> m_DateTime;
    private readonly DispatcherEditableValue<bool?> m_IsInEditingMode;
    private readonly DispatcherEditableValue<bool?> m_IsActivatedNotEdit;
    private readonly DispatcherEditableValue<string> m_FuelName;
    private readonly DispatcherEditableValue<Color?> m_FuelColor;
    private readonly DispatcherEditableValue<bool> m_IsFuelTankVisible;
    private readonly IFuelDecomeDocument m_FuelDecomeDocument;
    private readonly IFuelTanksManager m_FuelTanksManager;
    private readonly IFuelKindsManager m_FuelKindsManager;
    /// <summary>
    /// Replaced on every tank change; kept in a field so the previous mapper can be destroyed
    /// before a new one is created.
    /// </summary>
    private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
    private IFuelTank m_FuelTank;
    private IFuelKind m_FuelKind;

    public FuelDecomeListItemViewModel(IFuelDecomeDocument FuelDecomeDocument, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager)
    {
      Argument.IsNotNull("FuelDecomeDocument", FuelDecomeDocument);
      Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
      Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
      this.m_DateTime = new DispatcherEditableValue<DateTime?>();
      this.m_IsInEditingMode = new DispatcherEditableValue<bool?>();
      this.m_IsActivatedNotEdit = new DispatcherEditableValue<bool?>();
      this.m_FuelName = new DispatcherEditableValue<string>();
      this.m_FuelColor = new DispatcherEditableValue<Color?>();
      this.m_IsFuelTankVisible = new DispatcherEditableValue<bool>();
      this.m_FuelDecomeDocument = FuelDecomeDocument;
      this.m_FuelTanksManager = FuelTanksManager;
      this.m_FuelKindsManager = FuelKindsManager;
      this.Init();
    }

    /// <summary>
    /// IsActivated and IsEditingBegun may be null, so each is subscribed only when present, and
    /// OnClosed uses the same checks to unsubscribe. The three Update calls at the end seed the
    /// derived values from the document's state at construction.
    /// </summary>
    private void Init()
    {
      if (this.m_FuelDecomeDocument.IsActivated != null)
        this.m_FuelDecomeDocument.IsActivated.ValueChanged += new System.EventHandler(this.OnIsActivatedChanged);
      if (this.m_FuelDecomeDocument.IsEditingBegun != null)
        this.m_FuelDecomeDocument.IsEditingBegun.ValueChanged += new System.EventHandler(this.OnIsEditingBegunChanged);
      // Given the document's TankId, the tanks manager, NullFuelTank.Instance as the fallback and
      // SetFuelTank as its callback; registered so it is disposed with the view-model.
      this.RegisterDisposable((IDisposable) new ItemsCollectionBasedItemMapper<IFuelTank, CFuelTank>(this.m_FuelDecomeDocument.TankId, NullFuelTank.Instance, new Action<IFuelTank>(this.SetFuelTank), this.m_FuelTanksManager));
      this.UpdateDateTime();
      this.UpdateIsInEditingMode();
      this.UpdateIsActivatedNotEdit();
    }

    /// <summary>
    /// Destroys the previous fuel kind mapper first, so only the mapper for the current tank can
    /// call SetFuelKind.
    /// </summary>
    private void SetFuelTank(IFuelTank FuelTank)
    {
      if (this.m_FuelKindMapper != null)
      {
        this.DestroyDisposable(this.m_FuelKindMapper);
        this.m_FuelKindMapper = null;
      }
      this.m_FuelTank = FuelTank;
      // With no FuelKindId there is nothing to map: the row goes straight to the null kind, and
      // SetFuelKind then sets IsFuelTankVisible to false.
      if (FuelTank.FuelKindId == null)
      {
        this.SetFuelKind(NullFuelKind.Instance);
        return;
      }
      // Preliminary value; SetFuelKind overwrites it from the resolved kind whenever the new
      // mapper reports one.
      this.m_IsFuelTankVisible.Value = !(this.m_FuelTank is NullFuelTank);
      this.m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, new Action<IFuelKind>(this.SetFuelKind), this.m_FuelKindsManager);
      this.RegisterDisposable((IDisposable) this.m_FuelKindMapper);
    }

    /// <summary>
    /// Same detach-then-attach pattern as in FuelTankInfoData. The tank column is shown only for a
    /// real kind, so a row whose kind resolves to NullFuelKind is hidden.
    /// </summary>
    private void SetFuelKind(IFuelKind FuelKind)
    {
      if (this.m_FuelKind != null && !(this.m_FuelKind is NullFuelKind))
        this.m_FuelKind.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FuelKindOnPropertyChanged);
      this.m_FuelKind = FuelKind;
      if (!(this.m_FuelKind is NullFuelKind))
        this.m_FuelKind.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.FuelKindOnPropertyChanged);
      this.m_IsFuelTankVisible.Value = !(this.m_FuelKind is NullFuelKind);
      this.UpdateFuelKindData();
    }

    private void FuelKindOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
    {
      this.UpdateFuelKindData();
    }

    private void UpdateFuelKindData()
    {
      this.m_FuelName.Value = this.m_FuelKind.ShortName;
      this.m_FuelColor.Value = new Color?(this.m_FuelKind.Color);
    }

    /// <summary>
    /// Removing a handler with a fresh delegate works because delegates compare equal by target and
    /// method. The kind handler is detached too, so a fuel kind that outlives the row no longer
    /// calls into it.
    /// </summary>
    protected override void OnClosed(bool? Result)
    {
      if (this.m_FuelDecomeDocument.IsActivated != null)
        this.m_FuelDecomeDocument.IsActivated.ValueChanged -= new System.EventHandler(this.OnIsActivatedChanged);
      if (this.m_FuelDecomeDocument.IsEditingBegun != null)
        this.m_FuelDecomeDocument.IsEditingBegun.ValueChanged -= new System.EventHandler(this.OnIsEditingBegunChanged);
      if (this.m_FuelKind != null && !(this.m_FuelKind is NullFuelKind))
        this.m_FuelKind.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FuelKindOnPropertyChanged);
      base.OnClosed(Result);
    }

    private void OnIsEditingBegunChanged(object Sender, System.EventArgs E)
    {
      this.UpdateIsInEditingMode();
      this.UpdateIsActivatedNotEdit();
    }

    /// <summary>
    /// Activation affects the date as well as both flags, whereas an editing change only affects
    /// the flags.
    /// </summary>
    private void OnIsActivatedChanged(object Sender, System.EventArgs E)
    {
      this.UpdateDateTime();
      this.UpdateIsInEditingMode();
      this.UpdateIsActivatedNotEdit();
    }

    /// <summary>
    /// Keeps the previous date while IsActivated is absent or unknown. An activated document shows
    /// ActivatedTime, any other shows DocumentCreatingTime.
    /// </summary>
    private void UpdateDateTime()
    {
      if (this.m_FuelDecomeDocument.IsActivated == null || !this.m_FuelDecomeDocument.IsActivated.Value.HasValue)
        return;
      this.m_DateTime.Value = this.m_FuelDecomeDocument.IsActivated.Value.Value ? this.m_FuelDecomeDocument.ActivatedTime.Value : this.m_FuelDecomeDocument.DocumentCreatingTime.Value;
    }

    /// <summary>
    /// Both flags must be known, otherwise the previous value is kept. The result is true only when
    /// activated and editing has begun: activated=true with editing=true gives true, and
    /// activated=false gives false whatever editing is.
    /// </summary>
    private void UpdateIsInEditingMode()
    {
      if (this.m_FuelDecomeDocument.IsActivated == null || !this.m_FuelDecomeDocument.IsActivated.Value.HasValue || (this.m_FuelDecomeDocument.IsEditingBegun == null || !this.m_FuelDecomeDocument.IsEditingBegun.Value.HasValue))
        return;
      this.m_IsInEditingMode.Value = new bool?(this.m_FuelDecomeDocument.IsActivated.Value.Value && this.m_FuelDecomeDocument.IsEditingBegun.Value.Value);
    }

    /// <summary>
    /// Complement within activated documents: activated=true with editing=false gives true,
    /// activated=true with editing=true gives false. An unactivated document gives false here as
    /// well, so both flags are false before activation.
    /// </summary>
    private void UpdateIsActivatedNotEdit()
    {
      if (this.m_FuelDecomeDocument.IsActivated == null || !this.m_FuelDecomeDocument.IsActivated.Value.HasValue || (this.m_FuelDecomeDocument.IsEditingBegun == null || !this.m_FuelDecomeDocument.IsEditingBegun.Value.HasValue))
        return;
      this.m_IsActivatedNotEdit.Value = new bool?(this.m_FuelDecomeDocument.IsActivated.Value.Value && !this.m_FuelDecomeDocument.IsEditingBegun.Value.Value);
    }

    public IValue<Id<CFuelTank>> TankId
    {
      get
      {
        return this.m_FuelDecomeDocument.TankId;
      }
    }

    public IValue<DateTime?> DateTime
    {
      get
      {
        return this.m_DateTime;
      }
    }

    public IVolume VolumeDecome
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

    public IValue<bool?> IsInEditingMode
    {
      get
      {
        return this.m_IsInEditingMode;
      }
    }

    public IValue<bool?> IsActivatedNotEdit
    {
      get
      {
        return this.m_IsActivatedNotEdit;
      }
    }

    /// <summary>
    /// Reads m_FuelTank, which is only set through SetFuelTank by the tank mapper.
    /// </summary>
    public IValue<Num<CFuelTank>> Num
    {
      get
      {
        return this.m_FuelTank.Num;
      }
    }

    public IValue<string> FuelName
    {
      get
      {
        return this.m_FuelName;
      }
    }

    public IValue<Color?> FuelColor
    {
      get
      {
        return this.m_FuelColor;
      }
    }

    public IValue<bool> IsFuelTankVisible
    {
      get
      {
        return this.m_IsFuelTankVisible;
      }
    }
  }

  /// <summary>
  /// Header ids are the enum's underlying integer written as a decimal string; a member with value
  /// 3 becomes "3", and "3" parses back to that member.
  /// </summary>
  public static class Ext
  {
    public static string ToPropertyId(this FuelDecomesColumnHeaders Header)
    {
      return ((int) Header).ToString();
    }

    /// <summary>
    /// int.Parse throws on a non-numeric or out-of-range string, and a parsed integer that matches
    /// no member is still cast without a check.
    /// </summary>
    public static FuelDecomesColumnHeaders FromPropertyId(this string HeaderProperty)
    {
      return (FuelDecomesColumnHeaders) int.Parse(HeaderProperty);
    }
  }
}
