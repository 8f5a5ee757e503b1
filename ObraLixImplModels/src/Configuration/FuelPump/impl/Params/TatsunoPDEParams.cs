/*
 * Holds a number-width choice and a nozzle-as-product flag for one fuel pump, together with the
 * list of widths offered for that choice. UpdateImpl copies both values and the list from the
 * configurator's TatsunoPDE params. The two Set methods each send one value back and report the
 * configurator's Result without changing local state.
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
  public class TatsunoPDEParams : ParamsBase, ITatsunoPDEParams
  {
    #region Fields

    private readonly ValidatableValue<TPumpTatsunoPDENumberWidth?> m_NumberWidth = new ValidatableValue<TPumpTatsunoPDENumberWidth?>();
    private readonly ValidatableValue<bool?> m_IsNozzleAsProduct = new ValidatableValue<bool?>();
    /// <summary>
    /// Readonly and exposed as its ObservableCollection base, so the same instance stays bound
    /// while UpdateImpl changes its contents.
    /// </summary>
    private readonly Catel.Collections.FastObservableCollection<TPumpTatsunoPDENumberWidth?> m_AppropriateNumberWidths = new Catel.Collections.FastObservableCollection<TPumpTatsunoPDENumberWidth?>();

    #endregion

    #region Constructor

    public TatsunoPDEParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
    {
    }

    #endregion

    #region Properties

    public IValidatableValue<TPumpTatsunoPDENumberWidth?> NumberWidth => m_NumberWidth;
    public IValidatableValue<bool?> IsNozzleAsProduct => m_IsNozzleAsProduct;
    public ObservableCollection<TPumpTatsunoPDENumberWidth?> AppropriateNumberWidths => m_AppropriateNumberWidths;

    /// <summary>
    /// A null width returns Result.ERR before any configurator call. SetIsNozzleAsProduct follows
    /// the same rule.
    /// </summary>
    public Result SetNumberWidth(TPumpTatsunoPDENumberWidth? NumberWidth)
    {
      if (!NumberWidth.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.TatsunoPDESetNumberWidth(Id, NumberWidth.Value);
    }

    public Result SetIsNozzleAsProduct(bool? IsNozzleAsProduct)
    {
      if (!IsNozzleAsProduct.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.TatsunoPDESetIsNozzleAsProduct(Id, IsNozzleAsProduct.Value);
    }

    #endregion

    #region Methods

    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      // Returns early, keeping all previous values, if the item for Id is missing, is not an
      // IGkFuelPump, or has no TatsunoPDE params.
      IGkFuelPump FuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (FuelPump == null)
        return;
      IGkTatsunoPDEParams GkParams = FuelPump.GetTatsunoPDEParams();
      if (GkParams == null)
        return;

      GkParams.GetNumberWidth(m_NumberWidth);
      GkParams.GetIsNozzleAsProduct(m_IsNozzleAsProduct);
      UpdateModelHelper.UpdateList(m_AppropriateNumberWidths, GkParams.GetAppropriateNumberWidths());
    }

    public override System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
    {
      // The widths list is synced in UpdateImpl but is not returned as a validator; only the two
      // values are.
      return new IValidatable[] { m_NumberWidth, m_IsNozzleAsProduct };
    }

    #endregion
  }
}
