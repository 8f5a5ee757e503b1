/*
 * Base for per-protocol pin pad parameter models. On update, UpdateImpl fetches the item with this
 * model's Id from the gateway configurator and, only when it is an IGkPinPad, passes it to the
 * subclass's UpdatePinPadParams. The configurator is also kept in a field for subclasses.
 */
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.PinPad;
using ObraLix.Models.Configuration.PinPad.Params;
using ObraLixImpl.Models.Common.impl;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.PinPad.impl.Params
{
  public abstract class ParamsBase : UpdatableModel<CPinPad, IGkPinPadConfigurator>, IParams
  {
    protected readonly IGkPinPadConfigurator m_GkPinPadConfigurator;

    #region Constructors

    public ParamsBase(Id<CPinPad> PinPadId, 
                      IGkPinPadConfigurator GkPinPadConfigurator)
      : base(PinPadId, GkPinPadConfigurator)
    {
      m_GkPinPadConfigurator = GkPinPadConfigurator;
    }

    #endregion

    #region Updating

    protected override void UpdateImpl(IGkPinPadConfigurator ItemSource)
    {
      // A null result or an item of another type makes the update stop quietly, leaving earlier
      // values as they were.
      var gkPinPad = ItemSource.FetchItem(Id) as IGkPinPad;
      if (gkPinPad == null)
        return;

        UpdatePinPadParams(gkPinPad);
    }

    /// <summary>
    /// Subclasses read their protocol-specific values from the fetched pin pad here.
    /// </summary>
    protected abstract void UpdatePinPadParams(IGkPinPad GkPinPad);

    #endregion
  }
}
