/*
 * Wraps configuration objects for report forms, reports, card scanners, service fueler workplaces,
 * the station, terminals, trade displays, trade and payment terminal parameters, each holding an
 * id and a raw pointer to a native validated configurator. Each kind of item has an abstract base
 * that creates its result and error lists and declares the shared state queries: errors, deleted,
 * can-remove, added and changed. Parent wrappers keep one child object per parameter group and
 * hand it out again on every request, stamping the parent's id into it first. A returned child
 * therefore always reflects the most recent call, not the one that produced the reference.
 */
namespace VelveTo.Configurator.impl
{
  /// <summary>
  /// Base for report form wrappers: sets up the two result lists and leaves every state query to
  /// the subclass.
  /// </summary>
  internal abstract class ReportFormItemBase : IGkConfiguratorItem
  {
    /// <summary>
    /// Both lists start empty and non-null, so subclasses can add to them without a null check.
    /// </summary>
    public ReportFormItemBase()
    {
      this.ReportFormResults = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    /// <summary>
    /// Each subclass builds its own error list; the base fills in nothing here.
    /// </summary>
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    /// <summary>
    /// The four state queries share one shape: the answer goes into a nullable-bool updatable
    /// value, and the Result reports whether the query succeeded. UpdateOnlyValue below is the
    /// helper for writing that answer.
    /// </summary>
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    /// <summary>
    /// Holds results gathered for report forms, kept apart from m_ObjectErrors so the two kinds of
    /// result are not mixed.
    /// </summary>
    protected System.Collections.Generic.IList<CoreCli.Result> ReportFormResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    
    /// <summary>
    /// Writes NewValue into Value only when Res converts to true, then returns that same
    /// conversion. For example, Res true and NewValue false stores false and returns true; Res
    /// false leaves Value as it was and returns false.
    /// </summary>
    protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value, CoreCli.Result Res, bool NewValue)
    {
      if(Res)
      {
        // The stored value is always a non-null bool?, so after a successful call the value has a
        // definite answer.
        Value.UpdateValue(new bool?(NewValue), true, true, false, null);
      }
      return Res;
    }
  }
}
namespace VelveTo.Configurator.ReportForm.impl
{
  /// <summary>
  /// Report form wrapper; beyond the base state it carries only the form id that its calls target.
  /// </summary>
  internal partial class CReportFormCli : VelveTo.Configurator.impl.ReportFormItemBase, IGkReportForm
  {
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    /// <summary>
    /// Raw unmanaged pointer, so it is only usable while the native configurator it points to is
    /// alive.
    /// </summary>
    private unsafe Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* m_NativeConfigurator;
    
    /// <summary>
    /// Only stores the id; nothing is checked or sent to native code until another member uses it.
    /// </summary>
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> GetId()
    {
      return this.m_Id;
    }
  }
}
namespace VelveTo.Configurator.impl
{
  /// <summary>
  /// Base for report wrappers, built the same way as the report form base but with its own
  /// ReportResults list.
  /// </summary>
  internal abstract class ReportItemBase : IGkConfiguratorItem
  {
    public ReportItemBase()
    {
      this.ReportResults = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    /// <summary>
    /// Results gathered for reports, separate from m_ObjectErrors.
    /// </summary>
    protected System.Collections.Generic.IList<CoreCli.Result> ReportResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    
    /// <summary>
    /// Same rule as the other bases: Value changes only when Res converts to true, and the returned
    /// bool is Res converted.
    /// </summary>
    protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value, CoreCli.Result Res, bool NewValue)
    {
      if(Res)
      {
        Value.UpdateValue(new bool?(NewValue), true, true, false, null);
      }
      return Res;
    }
  }
}
namespace VelveTo.Configurator.Report.impl
{
  /// <summary>
  /// Report wrapper that also serves the elements of the report through one reused element object.
  /// </summary>
  internal partial class CReportCfgDataCli : VelveTo.Configurator.impl.ReportItemBase, IGkReport
  {
    /// <summary>
    /// A private list of its own, separate from the base class lists.
    /// </summary>
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    private unsafe Selsavio.Cfg.Configurator.Validated.IReportConfigurator* m_NativeConfigurator;
    /// <summary>
    /// Single element wrapper shared by every GetElement call; it is not one object per element.
    /// </summary>
    private CReportElementCli m_ReportElement;
    
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> GetId()
    {
      return this.m_Id;
    }
    
    /// <summary>
    /// Retargets the shared element to this report and the requested element, then returns it.
    /// Example: calling GetElement(A) and then GetElement(B) gives two references to the same
    /// object, and both now report element B.
    /// </summary>
    public virtual IGkReportElement GetElement(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> ReportElementId)
    {
      // The report id goes in together with the element id, so the element always points at the
      // report that handed it out most recently.
      this.m_ReportElement.SetId(this.m_Id, ReportElementId);
      return this.m_ReportElement;
    }
  }
}
namespace VelveTo.Configurator.Report.impl
{
  /// <summary>
  /// Report element wrapper addressed by a pair of ids, the owning report and the element within
  /// it. Both ids must be set before use.
  /// </summary>
  internal partial class CReportElementCli : IGkReportElement
  {
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> m_ReportId;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    private unsafe Selsavio.Cfg.Configurator.Validated.IReportConfigurator* m_NativeConfigurator;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// <summary>
    /// Sets both ids in one call so the element is never left with a report id from one call and an
    /// element id from another.
    /// </summary>
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> ReportId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> ReportElementId)
    {
      this.m_Id = ReportElementId;
      this.m_ReportId = ReportId;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> GetId()
    {
      return this.m_Id;
    }
    
    /// <summary>
    /// Returns the report id set by the latest SetId, which is the report that last returned this
    /// object.
    /// </summary>
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> GetReportId()
    {
      return this.m_ReportId;
    }
  }
}
namespace VelveTo.Configurator.Scanner.impl
{
  /// <summary>
  /// Parameter group for one scanner model. It shares the scanner's native configurator and is
  /// pointed at a scanner by id.
  /// </summary>
  internal partial class CEmMarineProxParamsCli : IGkEmMarineProxParams
  {
    /// <summary>
    /// Receives the native configurator pointer from its creator and starts with an empty error
    /// list. The scanner id is set later through SetId.
    /// </summary>
    public unsafe CEmMarineProxParamsCli(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator)
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_Configurator = Configurator;
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      // Only overwrites the id; the owning scanner calls this before each hand-out, so the object
      // always follows the last scanner that returned it.
      this.m_Id = Id;
    }
  }
  
  /// <summary>
  /// Same pattern as the other scanner parameter groups: native configurator pointer from the
  /// constructor, id through SetId, its own error list.
  /// </summary>
  internal partial class CICT3K5ParamsCli : IGkICT3K5Params
  {
    public unsafe CICT3K5ParamsCli(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator)
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_Configurator = Configurator;
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      this.m_Id = Id;
    }
  }
  
  /// <summary>
  /// Scanner parameter group built the same way as its siblings.
  /// </summary>
  internal partial class CMifareParamsCli : IGkMifareParams
  {
    public unsafe CMifareParamsCli(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator)
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_Configurator = Configurator;
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      this.m_Id = Id;
    }
  }
  
  /// <summary>
  /// Scanner parameter group built the same way as its siblings.
  /// </summary>
  internal partial class CMifareProxParamsCli : IGkMifareProxParams
  {
    public unsafe CMifareProxParamsCli(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator)
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_Configurator = Configurator;
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      this.m_Id = Id;
    }
  }
  
  /// <summary>
  /// Scanner parameter group built the same way as its siblings.
  /// </summary>
  internal partial class CMifareUemParamsCli : IGkMifareUemParams
  {
    public unsafe CMifareUemParamsCli(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator)
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_Configurator = Configurator;
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      this.m_Id = Id;
    }
  }
  
  /// <summary>
  /// Scanner parameter group built the same way as its siblings.
  /// </summary>
  internal partial class CMingteParamsCli : IGkMingteParams
  {
    public unsafe CMingteParamsCli(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator)
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_Configurator = Configurator;
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      this.m_Id = Id;
    }
  }
}
namespace VelveTo.Configurator.impl
{
  /// <summary>
  /// Base for scanner wrappers: creates ScannerResults and m_ObjectErrors empty and leaves the
  /// state queries abstract.
  /// </summary>
  internal abstract class ScannerItemBase : IGkConfiguratorItem
  {
    public ScannerItemBase()
    {
      this.ScannerResults = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    protected System.Collections.Generic.IList<CoreCli.Result> ScannerResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    
    /// <summary>
    /// Value is updated only when Res converts to true; the return value is Res converted to bool.
    /// </summary>
    protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value, CoreCli.Result Res, bool NewValue)
    {
      if(Res)
      {
        Value.UpdateValue(new bool?(NewValue), true, true, false, null);
      }
      return Res;
    }
  }
}
namespace VelveTo.Configurator.Scanner.impl
{
  /// <summary>
  /// Scanner wrapper that owns one object for each parameter group and hands it out stamped with
  /// this scanner's id.
  /// </summary>
  internal partial class CScannerCli : VelveTo.Configurator.impl.ScannerItemBase, IGkScanner
  {
    /// <summary>
    /// One reused instance per parameter group; repeated getter calls return the same object each
    /// time.
    /// </summary>
    private CUsbParamsCli m_UsbParams;
    private CMifareParamsCli m_MifareParams;
    private CMifareProxParamsCli m_MifareProxParams;
    private CEmMarineProxParamsCli m_EmMarineProxParams;
    private CICT3K5ParamsCli m_ICT3K5Params;
    private CMifareUemParamsCli m_MifareUemParams;
    private CMingteParamsCli m_MingteParams;
    /// <summary>
    /// Logging interface kept by the scanner wrapper.
    /// </summary>
    private CoreCli.Log.IGkLog m_Log;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    /// <summary>
    /// Native scanner configurator; the parameter group classes take a pointer of the same
    /// interface type in their constructors.
    /// </summary>
    private unsafe Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* m_NativeConfigurator;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> GetId()
    {
      return this.m_Id;
    }
    
    /// <summary>
    /// Stamps the current scanner id into the shared USB parameter object before returning it. If
    /// SetId runs again later with another id, references taken earlier now follow the new scanner.
    /// </summary>
    public virtual IGkUsbParams GetUsbParams()
    {
      this.m_UsbParams.SetId(this.m_Id);
      return this.m_UsbParams;
    }
    
    /// <summary>
    /// Every remaining getter does the same two steps: set the id, then return the cached object.
    /// The id must be set first, or the caller would get the group still pointed at the previous
    /// scanner.
    /// </summary>
    public virtual IGkMifareParams GetMifareParams()
    {
      this.m_MifareParams.SetId(this.m_Id);
      return this.m_MifareParams;
    }
    
    public virtual IGkMifareProxParams GetMifareProxParams()
    {
      this.m_MifareProxParams.SetId(this.m_Id);
      return this.m_MifareProxParams;
    }
    
    public virtual IGkEmMarineProxParams GetEmMarineProxParams()
    {
      this.m_EmMarineProxParams.SetId(this.m_Id);
      return this.m_EmMarineProxParams;
    }
    
    public virtual IGkICT3K5Params GetICT3K5Params()
    {
      this.m_ICT3K5Params.SetId(this.m_Id);
      return this.m_ICT3K5Params;
    }
    
    public virtual IGkMifareUemParams GetMifareUemParams()
    {
      this.m_MifareUemParams.SetId(this.m_Id);
      return this.m_MifareUemParams;
    }
    
    /// <summary>
    /// The last parameter group getter; it follows the same set-id-then-return order.
    /// </summary>
    public virtual IGkMingteParams GetMingteParams()
    {
      this.m_MingteParams.SetId(this.m_Id);
      return this.m_MingteParams;
    }
  }
}
namespace VelveTo.Configurator.impl
{
  /// <summary>
  /// Base for service fueler workplace wrappers, shaped like the other item bases and using
  /// ServiceFuelerWpResults.
  /// </summary>
  internal abstract class ServiceFuelerWpItemBase : IGkConfiguratorItem
  {
    public ServiceFuelerWpItemBase()
    {
      this.ServiceFuelerWpResults = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    protected System.Collections.Generic.IList<CoreCli.Result> ServiceFuelerWpResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    
    /// <summary>
    /// Writes NewValue only when Res converts to true and returns that result as a bool.
    /// </summary>
    protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value, CoreCli.Result Res, bool NewValue)
    {
      if(Res)
      {
        Value.UpdateValue(new bool?(NewValue), true, true, false, null);
      }
      return Res;
    }
  }
}
namespace VelveTo.Configurator.ServiceFuelerWp.impl
{
  /// <summary>
  /// Workplace wrapper keyed by a work place id and backed by the native service fueler workplace
  /// configurator.
  /// </summary>
  internal partial class CServiceFuelerWpCli : VelveTo.Configurator.impl.ServiceFuelerWpItemBase, IGkServiceFuelerWp
  {
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    private unsafe Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* m_NativeConfigurator;
    
    /// <summary>
    /// Stores the workplace id that later calls target; no validation happens here.
    /// </summary>
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> GetId()
    {
      return this.m_Id;
    }
  }
}
namespace VelveTo.Configurator.impl
{
  /// <summary>
  /// Station wrapper built on HotKeyItemBase rather than a dedicated station base.
  /// </summary>
  internal partial class CStationCli : HotKeyItemBase, IGkStation
  {
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CStation> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    /// <summary>
    /// The station talks to the general configurator interface, not a station-specific one.
    /// </summary>
    private unsafe Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* m_NativeConfigurator;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CStation> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CStation> GetId()
    {
      return this.m_Id;
    }
  }
  
  /// <summary>
  /// Base for terminal wrappers: creates TerminalResults and m_ObjectErrors empty and leaves the
  /// state queries abstract.
  /// </summary>
  internal abstract class TerminalItemBase : IGkConfiguratorItem
  {
    public TerminalItemBase()
    {
      this.TerminalResults = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    protected System.Collections.Generic.IList<CoreCli.Result> TerminalResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    
    /// <summary>
    /// Value changes only when Res converts to true; the return value is Res converted to bool.
    /// </summary>
    protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value, CoreCli.Result Res, bool NewValue)
    {
      if(Res)
      {
        Value.UpdateValue(new bool?(NewValue), true, true, false, null);
      }
      return Res;
    }
  }
}
namespace VelveTo.Configurator.Terminal.impl
{
  /// <summary>
  /// Terminal wrapper keyed by a terminal id and backed by the native terminal configurator.
  /// </summary>
  internal partial class CTerminalCli : VelveTo.Configurator.impl.TerminalItemBase, IGkTerminal
  {
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    private unsafe Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* m_NativeConfigurator;
    
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal> GetId()
    {
      return this.m_Id;
    }
  }
}
namespace VelveTo.Configurator.TradeDisplay.impl
{
  /// <summary>
  /// Shared base for trade display parameter groups, holding the display id, the native
  /// configurator and an error list.
  /// </summary>
  internal class CParamsBaseCli
  {
    protected CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> m_Id;
    /// <summary>
    /// Protected so that parameter subclasses can reach the native configurator directly.
    /// </summary>
    protected unsafe Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* m_Configurator;
    protected System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// <summary>
    /// The pointer is stored as given, and the error list starts empty so subclasses can append
    /// without a null check.
    /// </summary>
    public unsafe CParamsBaseCli(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator)
    {
      this.m_Configurator = Configurator;
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> Id)
    {
      this.m_Id = Id;
    }
  }
  
  /// <summary>
  /// Epson parameter group; it adds nothing to the base here and only forwards the configurator
  /// pointer.
  /// </summary>
  internal partial class CEpsonParamsCli : VelveTo.Configurator.TradeDisplay.impl.CParamsBaseCli, IGkEpsonParams
  {
    public unsafe CEpsonParamsCli(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator) : 
        base(Configurator)
    {
    }
  }
}
namespace VelveTo.Configurator.impl
{
  /// <summary>
  /// Base for trade display wrappers. Unlike the other bases, its error list is named m_Errors and
  /// is protected, and CTradeDisplayCli uses it directly instead of declaring its own.
  /// </summary>
  internal abstract class TradeDisplayItemBase : IGkConfiguratorItem
  {
    public TradeDisplayItemBase()
    {
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
      this.m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);
    protected System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    
    /// <summary>
    /// Writes NewValue only when Res converts to true and returns that result as a bool.
    /// </summary>
    protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value, CoreCli.Result Res, bool NewValue)
    {
      if(Res)
      {
        Value.UpdateValue(new bool?(NewValue), true, true, false, null);
      }
      return Res;
    }
  }
}
namespace VelveTo.Configurator.TradeDisplay.impl
{
  /// <summary>
  /// Trade display wrapper that hands out its single Epson parameter object stamped with the
  /// display id.
  /// </summary>
  internal partial class CTradeDisplayCli : VelveTo.Configurator.impl.TradeDisplayItemBase, IGkTradeDisplay
  {
    private CEpsonParamsCli m_EpsonParams;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    private unsafe Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* m_NativeConfigurator;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> GetId()
    {
      return this.m_Id;
    }
    
    /// <summary>
    /// Returns the cached Epson parameters pointed at this display. When the display id converts to
    /// false, it returns null and the shared object's id is left unchanged.
    /// </summary>
    public virtual IGkEpsonParams GetEpsonParams()
    {
      // The id type converts to bool; this check stops a display id that tests false from being
      // stamped into the shared parameter object.
      if(!this.m_Id)
      {
        return null;
      }
      this.m_EpsonParams.SetId(this.m_Id);
      return this.m_EpsonParams;
    }
  }
}
namespace VelveTo.Configurator.Trade.impl
{
  /// <summary>
  /// Trade wrapper on HotKeyItemBase, keyed by a CMisc id rather than a trade-specific id type.
  /// </summary>
  internal partial class CTradeCli : VelveTo.Configurator.impl.HotKeyItemBase, IGkTrade
  {
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> m_Id;
    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;
    /// <summary>
    /// Trade settings use the saler configurator interface.
    /// </summary>
    private unsafe Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* m_NativeConfigurator;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id)
    {
      this.m_Id = Id;
    }
    
    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> GetId()
    {
      return this.m_Id;
    }
  }
}
namespace VelveTo.Configurator.TsTerminal.impl
{
  /// <summary>
  /// Parameter group for one payment terminal model, pointed at a terminal by id and sharing that
  /// terminal's native configurator.
  /// </summary>
  internal partial class CTs002TsTerminalParamsCli : IGkTs002TsTerminalParams
  {
    /// <summary>
    /// Here the pointer is stored before the error list is created, the reverse of the scanner
    /// groups; neither step depends on the other.
    /// </summary>
    public unsafe CTs002TsTerminalParamsCli(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator)
    {
      this.m_Configurator = Configurator;
      this.m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    
    private unsafe Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* m_Configurator;
    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal> m_Id;
    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;
    
    /// Internal use only
    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal> Id)
    {
      // Only overwrites the terminal id, so the object follows whichever terminal set it last.
      this.m_Id = Id;
    }
  }
}
