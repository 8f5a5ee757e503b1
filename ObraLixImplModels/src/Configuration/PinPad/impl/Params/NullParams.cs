/*
 * Pin pad parameter model with no extra settings: ParamsBase fetches the gateway pin pad, and this
 * override reads nothing from it.
 */
using VelveTo.Configurator.PinPad;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Configuration.PinPad.impl;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.PinPad.impl.Params
{
  public class NullParams : ParamsBase
  {
    public NullParams(Id<CPinPad> PinPadId, IGkPinPadConfigurator GkPinPadConfigurator)
      : base(PinPadId, GkPinPadConfigurator) 
    {
    }

    #region Updating

    protected override void UpdatePinPadParams(IGkPinPad GkPinPad)
    {
    }

    #endregion
  }
}
