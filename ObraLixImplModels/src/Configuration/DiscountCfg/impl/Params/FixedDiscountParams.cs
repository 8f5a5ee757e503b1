/*
 * Keeps a discount's list of fixed-discount thresholds in step with the configurator and passes
 * add and remove requests on to it. When the base class hands over the fetched discount,
 * UpdateFixedDiscountParams reads the current threshold ids and diffs them against ThresholdParams
 * by Id. It then removes, refreshes and creates threshold models, so thresholds that still exist
 * keep the same objects. The removal flag is refreshed at the end of the same pass. GetValidators
 * exposes each threshold's three values for validation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Discount;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLix.Models.Helpers;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.impl.Params
{
  public class FixedDiscountParams : ParamsBase, IFixedDiscountParams
  {
    /// <summary>
    /// The base constructor checks Id, configurator and log; only the threshold factory is checked
    /// here.
    /// </summary>
    public FixedDiscountParams(Id<CDiscount> Id
                             , IGkDiscountConfigurator GkDiscountConfigurator
                             , IFixedDiscountThresholdParamsFactory FixedDiscountThresholdParamsFactory
                             , ILog Log)
      : base(Id, GkDiscountConfigurator, Log)
    {
      Catel.Argument.IsNotNull(() => FixedDiscountThresholdParamsFactory);

      m_FixedDiscountThresholdParamsFactory = FixedDiscountThresholdParamsFactory;
    }

    /// <summary>
    /// Exposed as an ObservableCollection but backed by a FastObservableCollection; its contents
    /// change only inside UpdateFixedDiscountParams.
    /// </summary>
    public ObservableCollection<IFixedDiscountThresholdParams> ThresholdParams { get { return m_ThresholdParams; } }

    public IValue<bool?> CanRemoveThreshold { get { return m_CanRemoveThreshold; } }

    protected override void UpdateFixedDiscountParams(IGkDiscount GkDiscount)
    {
      var data = GkDiscount.GetFixedDiscountParams();

      // Without fixed-discount data, both the threshold list and the removal flag keep their
      // previous state.
      if (data == null)
      {
        m_Log.Error("var data = GkDiscount.GetFixedDiscountParams() is null");
        return;
      }

      // diffResult receives the threshold ids the configurator currently reports, read one per
      // index through GetThresholdId, with GetDiscountCount giving the count.
      var diffResult = new FastObservableCollection<Id<CMisc>>();
      UpdateModelHelper.UpdateListFromValidatableValueList(data
                                                         , diffResult
                                                         , data.GetDiscountCount()
                                                         , (Data, Index, Value) => Data.GetThresholdId(Index, Value));

      // All three diffs match on Id. Added yields ids found only in diffResult, Removed yields
      // models whose id is gone, and Updated yields models whose id is in both. For example,
      // models {A,B} against new ids {B,C} give added C, removed A and updated B.
      var addedNodes = DiffResolver.Added(ThresholdParams
                                        , diffResult
                                        , Threshold => Threshold.Id);

      var removedNodes = DiffResolver.Removed(ThresholdParams
                                            , diffResult
                                            , Threshold => Threshold.Id);

      var updatedNodes = DiffResolver.Updated(ThresholdParams
                                            , diffResult
                                            , Threshold => Threshold.Id);

      // Stale models are dropped first, and surviving models reload their values in place. Only
      // ids new to the list get fresh models from the factory, built with this discount's Id.
      removedNodes.ForEach(Item => ThresholdParams.Remove(Item));
      updatedNodes.ForEach(Item => Item.Update());
      addedNodes.ForEach(AddedNodeId => ThresholdParams.Add(m_FixedDiscountThresholdParamsFactory.Create(Id
                                                                                                        , AddedNodeId
                                                                                                        , m_GkDiscountConfigurator)));
      // Runs after the list has changed, so the flag is read from the same data object as the
      // thresholds.
      UpdateCanRemoveThreshold(data);
    }

    private void UpdateCanRemoveThreshold(IGkFixedDiscountParams Data)
    {
      // The configurator writes into the existing m_CanRemoveThreshold, so the object returned by
      // CanRemoveThreshold never changes.
      Data.GetCanRemoveThreshold(m_CanRemoveThreshold);
    }

    public Result AddFixedDiscountThreshold()
    {
      m_Log.Trace("AddFixedDiscountThreshold()");

      // Only the configurator is asked to add. ThresholdParams changes only in
      // UpdateFixedDiscountParams, so the new threshold appears there after a later update.
      return m_GkDiscountConfigurator.AddFixedDiscountThreshold(Id);
    }

    public Result RemoveFixedDiscountThreshold(Id<CMisc> ThresholdId)
    {
      m_Log.Trace("RemoveFixedDiscountThreshold(Index: {0})", Id);

      // As with adding, the local list keeps the threshold until the next update pass no longer
      // finds its id.
      return m_GkDiscountConfigurator.RemoveFixedDiscountThreshold(Id, ThresholdId);
    }

    public override IEnumerable<IValidatable> GetValidators()
    {
      var validators = new List<IValidatable>();

      // Adds three validators per threshold in list order, so two thresholds give six entries and
      // no thresholds give an empty list.
      foreach (var threshold in ThresholdParams)
      {
        validators.Add(threshold.DiscountAbsolute);
        validators.Add(threshold.DiscountPercent);
        validators.Add(threshold.DiscountThreshold);
      }
      return validators;
    }

    private readonly IFixedDiscountThresholdParamsFactory m_FixedDiscountThresholdParamsFactory;
    private readonly FastObservableCollection<IFixedDiscountThresholdParams> m_ThresholdParams = new FastObservableCollection<IFixedDiscountThresholdParams>();
    private readonly ValidatableValue<bool?> m_CanRemoveThreshold = new ValidatableValue<bool?>();
  }
}
