/*
 * Keeps a local, validatable copy of one pay mode's card-processing settings and resyncs it from
 * the configurator on demand. Update looks the pay mode up by its cached id and copies four scalar
 * values into their holders. It then reconciles the fuel-kind and department binding collections
 * against the current counts and finally refreshes four sub-parameter objects. The Set and Clear
 * methods only forward to the configurator by id; the local copies change when Update runs.
 * Validation is split: GetValidators covers this object's own holders, and
 * GetValidatorsForGeneralTab covers the sub-parameter objects.
 */
#region Usings
using System;
using System.Collections.Generic;
using ObraLix.Models.Configuration.PayMode;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode.factories;
using CoreCs.Tools.Data;
using LibCoreCli;
using CoreCs.Values.common.Value;
using System.Linq;
using Catel.Collections;
using ObraLixImpl.Models.Configuration.PayMode.impl.Params.SolroZoCardsSpecificParams;
#endregion

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
  /// <summary>
  /// Both interfaces are served by one instance, so reading state and refreshing it share the same
  /// holders and collections.
  /// </summary>
  public class SolroZoCardsParams : ParamsBase, ISolroZoCardsParamsUpdatable
  {
    /// <summary>
    /// Cached once from PayMode.Id in the constructor; it is the key for every configurator call
    /// made here.
    /// </summary>
    private readonly Id<CPayMode> m_Id;
    private readonly IPayMode m_PayMode;
    private readonly IGkPayModeConfigurator m_Configurator;
    /// <summary>
    /// In this class these collections change only in UpdateFuelKindBindings and
    /// UpdateDepartmentBindings; they are exposed as ObservableCollection so callers can observe
    /// changes.
    /// </summary>
    private readonly FastObservableCollection<IFuelKindBinding> m_FuelKindBindings = new FastObservableCollection<IFuelKindBinding>();
    private readonly FastObservableCollection<IDepartmentBinding> m_DepartmentBindings = new FastObservableCollection<IDepartmentBinding>();
    private readonly ISolroZoCardsFuelKindBindingFactory m_SolroZoCardsFuelKindBindingFactory;
    private readonly ISolroZoCardsDepartmentBindingFactory m_SolroZoCardsDepartmentBindingFactory;
    /// <summary>
    /// These holders start empty and are filled by the data object's Get methods during Update.
    /// </summary>
    private readonly ValidatableValue<string> m_ProcessingUrl = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_SslCertificate = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_LastCheckError = new ValidatableValue<string>();
    private readonly ValidatableValue<bool?> m_IsGotLastCheckError = new ValidatableValue<bool?>();
    /// <summary>
    /// Built in the constructor from the same pay mode and configurator, and refreshed at the end
    /// of each successful Update.
    /// </summary>
    private readonly ISolroZoCardsAccountCardsParams m_AccountCardsParams;
    private readonly ISolroZoCardsDiscountCardsParams m_DiscountCardsParams;
    private readonly ISolroZoCardsLiterFundCardsParams m_LiterFundCardsParams;
    private readonly ISolroZoCardsMoneyFundCardsParams m_MoneyFundCardsParams;

    public SolroZoCardsParams(IPayMode PayMode, IGkPayModeConfigurator Configurator, ISolroZoCardsFuelKindBindingFactory SolroZoCardsFuelKindBindingFactory, ISolroZoCardsDepartmentBindingFactory SolroZoCardsDepartmentBindingFactory)
    {
      // All four checks run before any field is assigned, so a null argument throws before the
      // object holds any state.
      Catel.Argument.IsNotNull("PayMode", PayMode);
      Catel.Argument.IsNotNull("Configurator", Configurator);
      Catel.Argument.IsNotNull("SolroZoCardsFuelKindBindingFactory", SolroZoCardsFuelKindBindingFactory);
      Catel.Argument.IsNotNull("SolroZoCardsDepartmentBindingFactory", SolroZoCardsDepartmentBindingFactory);

      this.m_PayMode = PayMode;
      this.m_Id = PayMode.Id;
      this.m_Configurator = Configurator;
      this.m_SolroZoCardsFuelKindBindingFactory = SolroZoCardsFuelKindBindingFactory;
      this.m_SolroZoCardsDepartmentBindingFactory = SolroZoCardsDepartmentBindingFactory;
      this.m_AccountCardsParams = new SolroZoCardsAccountCardsParams(PayMode, Configurator);
      this.m_DiscountCardsParams = new SolroZoCardsDiscountCardsParams(PayMode, Configurator);
      this.m_LiterFundCardsParams = new SolroZoCardsLiterFundCardsParams(PayMode, Configurator);
      this.m_MoneyFundCardsParams = new SolroZoCardsMoneyFundCardsParams(PayMode, Configurator);
    }

    public IPayMode PayMode
    {
      get
      {
        return this.m_PayMode;
      }
    }

    public ISolroZoCardsAccountCardsParams AccountCardsParams
    {
      get
      {
        return this.m_AccountCardsParams;
      }
    }

    public ISolroZoCardsDiscountCardsParams DiscountCardsParams
    {
      get
      {
        return this.m_DiscountCardsParams;
      }
    }

    public ISolroZoCardsLiterFundCardsParams LiterFundCardsParams
    {
      get
      {
        return this.m_LiterFundCardsParams;
      }
    }

    public ISolroZoCardsMoneyFundCardsParams MoneyFundCardsParams
    {
      get
      {
        return this.m_MoneyFundCardsParams;
      }
    }

    public IValidatableValue<string> ProcessingUrl
    {
      get
      {
        return this.m_ProcessingUrl;
      }
    }

    public IValidatableValue<string> SslCertificate
    {
      get
      {
        return this.m_SslCertificate;
      }
    }

    public IValidatableValue<string> LastCheckError
    {
      get
      {
        return this.m_LastCheckError;
      }
    }

    public IValidatableValue<bool?> IsGotLastCheckError
    {
      get
      {
        return this.m_IsGotLastCheckError;
      }
    }

    public System.Collections.ObjectModel.ObservableCollection<IFuelKindBinding> FuelKindBindings
    {
      get
      {
        return this.m_FuelKindBindings;
      }
    }

    public System.Collections.ObjectModel.ObservableCollection<IDepartmentBinding> DepartmentBindings
    {
      get
      {
        return this.m_DepartmentBindings;
      }
    }

    public CoreCli.Result SetProcessingUrl(string ProcessingUrl)
    {
      // The result of the configurator call is passed through; m_ProcessingUrl is not written
      // here.
      return this.m_Configurator.SetSolroZoCardsProcessingUrl(this.m_Id, ProcessingUrl);
    }

    public CoreCli.Result SetSslCertificate(string SslCertificate)
    {
      return this.m_Configurator.SetSolroZoCardsSslCertificate(this.m_Id, SslCertificate);
    }

    public void Update()
    {
      // The `as` cast yields null for a missing item or one that is not an IGkPayMode; Update then
      // returns and leaves every value, binding and sub-parameter object unchanged.
      IGkPayMode PayMode = this.m_Configurator.FetchItem(this.m_Id) as IGkPayMode;

      if (PayMode == null)
      {
        return;
      }

      var Data = PayMode.GetSolroZoCardsParams();

      // A pay mode without card-processing data is treated the same way: nothing is refreshed,
      // including the sub-parameter objects.
      if (Data == null)
      {
        return;
      }

      // The data object writes into the holder passed to it, rather than returning a value.
      Data.GetGncProcessingUrl(this.m_ProcessingUrl);
      Data.GetSslCertificate(this.m_SslCertificate);
      Data.GetLastCheckError(this.m_LastCheckError);
      Data.GetIsGotLastCheckError(this.m_IsGotLastCheckError);

      // The collections are reconciled before the sub-parameter objects are refreshed; the
      // sub-parameter refresh is skipped by either early return above.
      this.UpdateFuelKindBindings(Data);
      this.UpdateDepartmentBindings(Data);
      this.m_AccountCardsParams.Update();
      this.m_DiscountCardsParams.Update();
      this.m_LiterFundCardsParams.Update();
      this.m_MoneyFundCardsParams.Update();
    }

    private void UpdateDepartmentBindings(IGkSolroZoCardsParams Data)
    {
      // The target identities are just the positions 0 to count-1, so a count of 3 yields indices
      // 0, 1 and 2. The count is read once for capacity and once for the loop bound.
      var NodeIdList = new List<Num<CDepartmentBinding>>((int)Data.GetDepartmentsCount());
      for (uint i = 0, nComp = Data.GetDepartmentsCount(); i < nComp; ++i)
      {
        NodeIdList.Add(new Num<CDepartmentBinding>(i));
      }

      // Existing bindings are matched to the target indices through their Index. By how the
      // results are used below, Added holds indices, while Removed and Updated hold existing
      // bindings.
      var Added =
        DiffResolver.Added(
          this.DepartmentBindings, NodeIdList,
          x => x.Index);
      var Removed =
        DiffResolver.Removed(
          this.DepartmentBindings, NodeIdList,
          x => x.Index);
      var Updated =
        DiffResolver.Updated(
          this.DepartmentBindings, NodeIdList,
          x => x.Index);

      // Stale bindings are removed first and the remaining ones refresh themselves. Only then are
      // bindings for new indices created by the factory with the pay mode id and the configurator.
      Removed.ForEach(Item => this.DepartmentBindings.Remove(Item));
      Updated.ForEach(Item => Item.Update());

      Added.ForEach(
        AddedNodeId =>
          this.DepartmentBindings.Add(
            this.m_SolroZoCardsDepartmentBindingFactory.Create(this.m_Id, AddedNodeId, this.m_Configurator)));
    }

    /// <summary>
    /// Mirrors UpdateDepartmentBindings, using the fuel-kind count and factory.
    /// </summary>
    private void UpdateFuelKindBindings(IGkSolroZoCardsParams Data)
    {
      var NodeIdList = new List<Num<CFuelKindBinding>>((int)Data.GetFuelKindsCount());

      for (uint i = 0, nComp = Data.GetFuelKindsCount(); i < nComp; ++i)
      {
        NodeIdList.Add(new Num<CFuelKindBinding>(i));
      }

      var Added =
        DiffResolver.Added(
          this.FuelKindBindings, NodeIdList,
          x => x.Index);
      var Removed =
        DiffResolver.Removed(
          this.FuelKindBindings, NodeIdList,
          x => x.Index);
      var Updated =
        DiffResolver.Updated(
          this.FuelKindBindings, NodeIdList,
          x => x.Index);

      // The same order applies here: remove, update in place, then add newly created bindings.
      Removed.ForEach(Item => this.FuelKindBindings.Remove(Item));
      Updated.ForEach(Item => Item.Update());
      Added.ForEach(
        AddedNodeId =>
          this.FuelKindBindings.Add(this.m_SolroZoCardsFuelKindBindingFactory.Create(this.m_Id, AddedNodeId, this.m_Configurator)));
    }

    /// <summary>
    /// The local binding collections are not touched here; they reflect the cleared state only
    /// after the next Update.
    /// </summary>
    public CoreCli.Result ClearSolroZoCardsBindings()
    {
      return this.m_Configurator.ClearSolroZoCardsBindings(this.m_Id);
    }

    /// <summary>
    /// Yields this object's four holders only. The sub-parameter validators are reported separately
    /// through GetValidatorsForGeneralTab.
    /// </summary>
    public override IEnumerable<IValidatable> GetValidators()
    {
      yield return this.m_ProcessingUrl;
      yield return this.m_SslCertificate;
      yield return this.m_LastCheckError;
      yield return this.m_IsGotLastCheckError;
    }

    public override IEnumerable<IValidatable> GetValidatorsForGeneralTab()
    {
      // The sequence is concatenated lazily in a fixed order: account, discount, liter-fund, then
      // money-fund validators.
      return
        this.m_AccountCardsParams.GetValidators()
        .Concat(this.m_DiscountCardsParams.GetValidators())
        .Concat(this.m_LiterFundCardsParams.GetValidators())
        .Concat(this.m_MoneyFundCardsParams.GetValidators());
    }
  }
}
