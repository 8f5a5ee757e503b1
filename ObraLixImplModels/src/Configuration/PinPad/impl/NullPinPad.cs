using System;
using System.Collections.ObjectModel;
using Catel.Data;
using VelveTo;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.PinPad.Params;
using ObraLixImpl.Models.Configuration.PinPad.impl.Params;
using LibCsServices.KeyboardNavigation;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs;
using LibCommonCs;

namespace ObraLixImpl.Models.Configuration.PinPad.impl
{
  public class NullPinPad : NullConfiguratorModelBase<CPinPad>, IPinPad
  {
    #region Properties

    /// <summary>
    /// Nothing in this class adds to this collection, so AppropriateProtocols stays empty.
    /// </summary>
    private readonly ObservableCollection<TPinPadProtocols?> m_AppropriateProtocols 
                                                          = new ObservableCollection<TPinPadProtocols?>();
    private readonly IValidatableValue<TPinPadProtocols?> m_DriverProtocol = new ValidatableValue<TPinPadProtocols?>();
    /// <summary>
    /// Inside this class the name NullParams resolves to the nested type below, not to the imported
    /// Params.NullParams, which needs constructor arguments.
    /// </summary>
    private readonly IParams m_Params = new NullParams();
    public static IPinPad Instance { get; private set; }

    #endregion

    /// <summary>
    /// Runs once, before Instance is first read, so Instance is never null for callers.
    /// </summary>
    static NullPinPad()
    {
      Instance = new NullPinPad();
    }

    private NullPinPad()
    {
    }

    #region IPinPad Members

    public IValidatableValue<Num<CPinPad>> Num
    {
      get { return m_ValuePinPadNum; }
    }

    public ObservableCollection<Id<CModule>> AppropriateModuleIds
    {
      get { return m_ListModuleId; }
    }

    public ObservableCollection<TPinPadProtocols?> AppropriateProtocols
    {
      get { return m_AppropriateProtocols; }
    }

    public IValidatableValue<TPinPadProtocols?> DriverProtocol
    {
      get { return m_DriverProtocol; }
    }

    public IValidatableValue<Id<CModule>> ModuleId
    {
      get { return m_ValueModuleId; }
    }

    public IValidatableValue<string> UserComment
    {
      get { return m_ValueStringEmpty; }
    }

    public IParams Params
    {
      get { return m_Params; }
    }

    /// <summary>
    /// Locked tells callers the change was refused; no value here is altered.
    /// </summary>
    public Result SetNum(Num<CPinPad> Num)
    {
      return Result.Locked;
    }

    public Result SetDriverProtocol(TPinPadProtocols? DriverProtocol)
    {
      return Result.Locked;
    }

    public Result SetModuleId(Id<CModule> ModuleId)
    {
      return Result.Locked;
    }

    public Result SetUserComment(string UserComment)
    {
      return Result.Locked;
    }

    #endregion

    #region Nested Types

    /// <summary>
    /// Parameter object with no data: both Update overloads do nothing and Id is always
    /// Id&lt;CPinPad&gt;.Invalid.
    /// </summary>
    public class NullParams : ModelBase, IParams
    {
      private readonly Id<CPinPad> m_Id = Id<CPinPad>.Invalid;

      #region Event Handlers

      public event EventHandler<EventArgs> Updated;

      #endregion

      /// <summary>
      /// Returns without work, so it raises no Updated event.
      /// </summary>
      public void Update()
      {
      }

      public void Update(ItemsListChangedData UpdateData)
      {
      }

      private void OnUpdated()
      {
        EventHandler<EventArgs> handler = Updated;
        if (handler != null)
          handler(this, EventArgs.Empty);
      }

      public Id<CPinPad> Id
      {
        get { return m_Id; }
      }
    }

    #endregion
  }
}
