/*
 * Model of one configured pin pad. UpdateData fetches the gateway pin pad by Id, copies its driver
 * protocol, module id, number, comment and the two choice lists into local values, and keeps
 * Params matched to the driver protocol. Each setter forwards one field, keyed by Id, to the
 * gateway pin pad configurator and returns its Result; in this class the local values change only
 * during UpdateData.
 */
using System.Collections.ObjectModel;
using Catel.Data;
using VelveTo.Configurator;
using VelveTo.Configurator.PinPad;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration;
using ObraLix.Models.Helpers;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.PinPad.factories;
using ObraLix.Models.Configuration.PinPad.Params;
using ObraLixImpl.Models.Configuration.Common.impl;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCli.Log;
using LibCoreCli;
using CoreCs;

namespace ObraLixImpl.Models.Configuration.PinPad.impl
{
  internal class PinPad : ConfiguratorModel<CPinPad, IGkConfigurator<CPinPad>>, IPinPad
  {
    #region Data
    
    /// <summary>
    /// Registered as a Catel property so that assigning Params through SetValue raises a change
    /// notification for bound views.
    /// </summary>
    public static readonly PropertyData ParamsProperty
                    = RegisterProperty("Params", typeof (IParams), null);
    #endregion

    private readonly IGkPinPadConfigurator m_GkPinPadConfigurator;
    private readonly IParamsFactory m_ParamsFactory;
    private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds 
                                                  = new FastObservableCollection<Id<CModule>>();
    private readonly FastObservableCollection<TPinPadProtocols?> m_AppropriateProtocols 
                                            = new FastObservableCollection<TPinPadProtocols?>();
    private readonly ValidatableValue<Num<CPinPad>> m_Num = new ValidatableValue<Num<CPinPad>>();
    private readonly ValidatableValue<TPinPadProtocols?> m_DriverProtocol = new ValidatableValue<TPinPadProtocols?>();
    private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();
    private readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();

    public PinPad(Id<CPinPad> Id, IGkConfigurator<CPinPad> GkPinPadConfigurator, ILog Log, 
                  IParamsFactory ParamsFactory)
      : base(Id, GkPinPadConfigurator, Log)
    {
      // The as cast leaves this field null when the configurator passed in is not an
      // IGkPinPadConfigurator; the setters and the params factory use this field.
      m_GkPinPadConfigurator = GkPinPadConfigurator as IGkPinPadConfigurator;
      m_ParamsFactory = ParamsFactory;
    }

    #region IPinPad Members

    public ObservableCollection<Id<CModule>> AppropriateModuleIds
    {
      get { return m_AppropriateModuleIds; }
    }

    public ObservableCollection<TPinPadProtocols?> AppropriateProtocols
    {
      get { return m_AppropriateProtocols; }
    }

    public IValidatableValue<Num<CPinPad>> Num
    {
      get { return m_Num; }
    }

    public IValidatableValue<TPinPadProtocols?> DriverProtocol
    {
      get { return m_DriverProtocol; }
    }

    public IValidatableValue<Id<CModule>> ModuleId
    {
      get { return m_ModuleId; }
    }

    public IValidatableValue<string> UserComment
    {
      get { return m_UserComment; }
    }

    public IParams Params
    {
      get { return GetValue<IParams>(ParamsProperty); }
      private set { SetValue(ParamsProperty, value); }
    }

    #endregion

    #region Updating

    protected override void UpdateData(IGkConfigurator<CPinPad> GkConfigurator)
    {
      var gkPinPad = GkConfigurator.FetchItem(Id) as IGkPinPad;
      if (gkPinPad == null)
        return;
      
      // The old protocol must be captured before GetDriverProtocol overwrites m_DriverProtocol, or
      // UpdateParams could not tell whether it changed.
      TPinPadProtocols? oldProtocol = DriverProtocol.Value;
      gkPinPad.GetDriverProtocol(m_DriverProtocol);
      UpdateParams(oldProtocol, DriverProtocol.Value);
      gkPinPad.GetModuleId(m_ModuleId);
      gkPinPad.GetNum(m_Num);
      gkPinPad.GetUserComment(m_UserComment);

      // The fields are readonly, so the same collection objects returned by the properties receive
      // the new contents.
      m_AppropriateModuleIds.UpdateList(gkPinPad.GetAppropriateModuleIds());
      m_AppropriateProtocols.UpdateList(gkPinPad.GetAppropriateProtocols());
    }

    /// <summary>
    /// Keeps Params matched to the protocol. With no protocol, Params becomes null. On the first
    /// update, old is null and new is some protocol X, so null != X holds and the factory builds
    /// new params; later updates with X unchanged keep that object and only call Update on it.
    /// </summary>
    private void UpdateParams(TPinPadProtocols? OldProtocol, TPinPadProtocols? NewProtocol)
    {
      if (!NewProtocol.HasValue)
      {
        Params = null;
        return;
      }

      // With nullable values, a change from no value to a value counts as different, so the first
      // protocol always gets a params object.
      if (OldProtocol != NewProtocol)
        Params = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkPinPadConfigurator); 

      Params.Update();
    }

    #endregion

    #region IPinPad Members

    /// <summary>
    /// A null protocol is rejected before reaching the configurator.
    /// </summary>
    public Result SetDriverProtocol(TPinPadProtocols? DriverProtocol)
    {
      if (!DriverProtocol.HasValue)
        return Result.InvalidInputParameter;

      return m_GkPinPadConfigurator.SetDriverProtocol(Id, DriverProtocol.Value);
    }

    public Result SetModuleId(Id<CModule> ModuleId)
    {
      return m_GkPinPadConfigurator.SetModuleId(Id, ModuleId);
    }

    public Result SetUserComment(string UserComment)
    {
      return m_GkPinPadConfigurator.SetUserComment(Id, UserComment);
    }

    public Result SetNum(Num<CPinPad> Num)
    {
      return m_GkPinPadConfigurator.SetNum(Id, Num);
    }

    #endregion
  }
}
