/*
 * Carries a hub port number and a protocol choice for one fuel pump, plus the list of protocols
 * the pump offers for that choice. UpdateImpl fills the two validatable fields and syncs the list
 * from the configurator. The two Set methods each send a single value back and return the
 * configurator's Result.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  public class SankiParams : ParamsBase, ISankiParams
  {
    #region Fields

    private readonly ValidatableValue<uint?> m_HubPortNum = new ValidatableValue<uint?>();
    private readonly ValidatableValue<TPumpSankiProtocolKinds?> m_SankiProtocol = new ValidatableValue<TPumpSankiProtocolKinds?>();
    /// <summary>
    /// Kept as a FastObservableCollection and exposed as its ObservableCollection base. Because the
    /// field is readonly, the property hands out the same instance across updates.
    /// </summary>
    private readonly Catel.Collections.FastObservableCollection<TPumpSankiProtocolKinds?> m_AppropriateSankiProtocols = new Catel.Collections.FastObservableCollection<TPumpSankiProtocolKinds?>();

    #endregion

    #region Constructor

    public SankiParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
    {
    }

    #endregion

    #region Properties

    public IValidatableValue<uint?> HubPortNum => m_HubPortNum;
    public IValidatableValue<TPumpSankiProtocolKinds?> SankiProtocol => m_SankiProtocol;
    public ObservableCollection<TPumpSankiProtocolKinds?> AppropriateSankiProtocols => m_AppropriateSankiProtocols;

    #endregion

    #region Methods

    /// <summary>
    /// Null yields Result.ERR without a configurator call, and SetSankiProtocol does the same.
    /// Neither setter writes the local fields.
    /// </summary>
    public Result SetHubPortNum(uint? HubPortNum)
    {
      if (!HubPortNum.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiSetHubPortNum(Id, HubPortNum.Value);
    }

    public Result SetSankiProtocol(TPumpSankiProtocolKinds? SankiProtocol)
    {
      if (!SankiProtocol.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiSetSankiProtocol(Id, SankiProtocol.Value);
    }

    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      IGkFuelPump FuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (FuelPump == null)
        return;
      IGkSankiParams GkParams = FuelPump.GetSankiParams();
      if (GkParams == null)
        return;

      GkParams.GetHubPortNum(m_HubPortNum);
      GkParams.GetSankiProtocol(m_SankiProtocol);
      // The list is brought in line through UpdateModelHelper instead of being replaced, because
      // the field is readonly and the property returns this one instance.
      UpdateModelHelper.UpdateList(m_AppropriateSankiProtocols, GkParams.GetAppropriateSankiProtocols());
    }

    public override System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
    {
      // The protocol list is not a validator; only the two values are returned.
      return new IValidatable[] { m_HubPortNum, m_SankiProtocol };
    }

    #endregion
  }
}
