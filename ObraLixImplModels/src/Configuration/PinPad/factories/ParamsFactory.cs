/*
 * Picks a pin pad's parameter object by protocol: Uniteller gets UnitellerParams, and every other
 * value gets NullParams, both built from the same id and configurator.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using VelveTo.Configurator.PinPad;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.PinPad.factories;
using ObraLix.Models.Configuration.PinPad.Params;
using ObraLixImpl.Models.Configuration.PinPad.impl.Params;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.PinPad.factories
{
  [ExcludeFromCodeCoverage]
  public class ParamsFactory : IParamsFactory
  {
    public IParams Create(TPinPadProtocols PinPadProtocol, Id<CPinPad> Id, IGkPinPadConfigurator GkPinPadConfigurator)
    {
      switch (PinPadProtocol)
      {
        case TPinPadProtocols.PPPUniteller: return new UnitellerParams(Id, GkPinPadConfigurator);
        // These labels fall through to default, so any unlisted protocol value also yields
        // NullParams instead of throwing.
        case TPinPadProtocols.Null:
        case TPinPadProtocols.NullPersonify:
        default: return new NullParams(Id, GkPinPadConfigurator);
      }
    }
  }
}
