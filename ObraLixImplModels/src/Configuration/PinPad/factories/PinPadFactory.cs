/*
 * Builds PinPad.impl.PinPad items through ConfigurationItemFactory: the base is given the
 * implementation type, and this class adds the params factory as an extra constructor argument.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.PinPad.factories;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.PinPad.impl;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.PinPad.factories
{
  [ExcludeFromCodeCoverage]
  public class PinPadFactory : ConfigurationItemFactory<IPinPad, CPinPad>, IPinPadFactory
  {
    private readonly IParamsFactory m_ParamsFactory;

    public PinPadFactory(IParamsFactory ParamsFactory)
      : base(typeof (PinPad.impl.PinPad))
    {
      m_ParamsFactory = ParamsFactory;
    }

    /// <summary>
    /// The single extra value matches the IParamsFactory parameter, which comes last in the PinPad
    /// constructor.
    /// </summary>
    protected override object[] GetAdditionalParams()
    {
      return new object[] {m_ParamsFactory};
    }
  }
}
