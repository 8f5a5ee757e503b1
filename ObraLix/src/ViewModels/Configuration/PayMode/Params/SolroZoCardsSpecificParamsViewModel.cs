/*
 * Builds the editing screen for four groups of card settings (account, discount, liter fund and
 * money fund) taken from one card-params object. The constructor gives every group two boolean
 * editors (goods allowed and fuel allowed) and four selectable lists (price source, default cheque
 * kind, fuel storno kind and price pay mode), each seeded with the group's current value and a
 * setter that writes the choice back to that group. Commands that switch a group's fuel storno
 * kind are built last because they act on and depend on the storno lists created before them. A
 * per-tab validation helper wraps each group's validators and is exposed as a read-only
 * collection. The storno helpers at the end decide, from the current selection and the kinds still
 * available, whether a switch is allowed and which kind it selects.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

#endregion

namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    /// <summary>
    /// View model for the card-params section; it also implements the configurator tab interface,
    /// whose tab validation is published through TabsWithValidation.
    /// </summary>
    public class SolroZoCardsSpecificParamsViewModel : GkViewModelBase, IConfiguratorItemViewModelWithTabs
    {
        /// <summary>
        /// Group objects read once from m_SolroZoCardsParams in the constructor; every editor, view
        /// and command below is bound to these instances.
        /// </summary>
        private readonly ISolroZoCardsAccountCardsParams m_AccountCardsParams;
        private readonly ISolroZoCardsDiscountCardsParams m_DiscountCardsParams;
        private readonly ISolroZoCardsLiterFundCardsParams m_LiterFundCardsParams;
        private readonly ISolroZoCardsMoneyFundCardsParams m_MoneyFundCardsParams;
        /// <summary>
        /// Read-only wrapper over m_ValidationHelpers, so it reflects every Clear and AddRange done
        /// on the inner collection without being recreated.
        /// </summary>
        private readonly ReadOnlyObservableCollection<IValidationResultsHelper>
            m_ReadOnlyValidationHelpers;
        /// <summary>
        /// Mutable backing list of tab validation helpers, replaced as a whole by
        /// InitTabsValidation.
        /// </summary>
        private readonly ObservableCollection<IValidationResultsHelper> m_ValidationHelpers;
        /// <summary>
        /// Source of all configured pay modes, filtered in InitPayModes down to those the card
        /// params allow.
        /// </summary>
        private readonly IPayModeConfigurator m_PayModeConfigurator;
        private readonly ISolroZoCardsParams m_SolroZoCardsParams;
        private readonly ILog m_Log;

        /// <summary>
        /// The factories are used only during construction and are not stored; the order of the
        /// calls below matters, because InitCommands reads the storno views and InitTabsValidation
        /// reads the group params, both assigned first.
        /// </summary>
        public SolroZoCardsSpecificParamsViewModel(
            ISolroZoCardsParams SolroZoCardsParams,
            IValueEditorFactory ValueEditorFactory,
            IPayModeConfigurator PayModeConfigurator,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IGkCommandFactory GkCommandFactory,
            ILog Log)
        {
            // Each dependency is checked before use, so a null argument fails here instead of
            // later inside a lambda.
            Argument.IsNotNull("SolroZoCardsParams", SolroZoCardsParams);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory",
                AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("Log", Log);
            // The injected log is not kept directly; the log returned by CreateLog is what the
            // validation helpers later build on.
            m_Log = CreateLog(Log);
            m_PayModeConfigurator = PayModeConfigurator;
            m_SolroZoCardsParams = SolroZoCardsParams;
            m_ValidationHelpers = new ObservableCollection<IValidationResultsHelper>();
            // Wrapping is done once, and the inner collection is the only one ever modified
            // afterwards.
            m_ReadOnlyValidationHelpers =
                new ReadOnlyObservableCollection<IValidationResultsHelper>(m_ValidationHelpers);
            // The four groups are cached so every lambda below captures the same group object that
            // was used to seed its initial value.
            m_AccountCardsParams = m_SolroZoCardsParams.AccountCardsParams;
            m_DiscountCardsParams = m_SolroZoCardsParams.DiscountCardsParams;
            m_LiterFundCardsParams = m_SolroZoCardsParams.LiterFundCardsParams;
            m_MoneyFundCardsParams = m_SolroZoCardsParams.MoneyFundCardsParams;
            // Each editor gets the group's current flag as its starting value, a setter that
            // writes the edited value back to the same group, and a name string passed to the
            // factory; Async() is applied before Build() on every editor and view here.
            IsAccountGoodsAllowed = ValueEditorFactory.Create
            (
                m_AccountCardsParams.IsGoodsAllowed,
                IsGoodsAllowed => m_AccountCardsParams.SetIsGoodsAllowed(IsGoodsAllowed),
                "AccountCardsParams_SetIsGoodsAllowed"
            )
            .Async()
            .Build();
            // Fuel flag for account cards, built the same way as the goods flag just above.
            IsAccountFuelAllowed = ValueEditorFactory.Create
            (
                m_AccountCardsParams.IsFuelAllowed,
                IsFuelAllowed => m_AccountCardsParams.SetIsFuelAllowed(IsFuelAllowed),
                "AccountCardsParams_SetIsFuelAllowed"
            )
            .Async()
            .Build();
            // Discount-card flags follow the same create, Async, Build pattern as the account
            // ones.
            IsDiscountGoodsAllowed = ValueEditorFactory.Create
            (
                m_DiscountCardsParams.IsGoodsAllowed,
                IsGoodsAllowed => m_DiscountCardsParams.SetIsGoodsAllowed(IsGoodsAllowed),
                "DiscountCardsParams_SetIsGoodsAllowed"
            )
            .Async()
            .Build();
            IsDiscountFuelAllowed = ValueEditorFactory.Create
            (
                m_DiscountCardsParams.IsFuelAllowed,
                IsFuelAllowed => m_DiscountCardsParams.SetIsFuelAllowed(IsFuelAllowed),
                "DiscountCardsParams_SetIsFuelAllowed"
            )
            .Async()
            .Build();
            // The money-fund and liter-fund flags repeat the pattern, each writing only to its own
            // group object.
            IsMoneyFundGoodsAllowed = ValueEditorFactory.Create
            (
                m_MoneyFundCardsParams.IsGoodsAllowed,
                IsGoodsAllowed => m_MoneyFundCardsParams.SetIsGoodsAllowed(IsGoodsAllowed),
                "MoneyFundCardsParams_SetIsGoodsAllowed"
            )
            .Async()
            .Build();
            IsMoneyFundFuelAllowed = ValueEditorFactory.Create
            (
                m_MoneyFundCardsParams.IsFuelAllowed,
                IsFuelAllowed => m_MoneyFundCardsParams.SetIsFuelAllowed(IsFuelAllowed),
                "MoneyFundCardsParams_SetIsFuelAllowed"
            )
            .Async()
            .Build();
            IsLiterFundGoodsAllowed = ValueEditorFactory.Create
            (
                m_LiterFundCardsParams.IsGoodsAllowed,
                IsGoodsAllowed => m_LiterFundCardsParams.SetIsGoodsAllowed(IsGoodsAllowed),
                "LiterFundCardsParams_SetIsGoodsAllowed"
            )
            .Async()
            .Build();
            IsLiterFundFuelAllowed = ValueEditorFactory.Create
            (
                m_LiterFundCardsParams.IsFuelAllowed,
                IsFuelAllowed => m_LiterFundCardsParams.SetIsFuelAllowed(IsFuelAllowed),
                "LiterFundCardsParams_SetIsFuelAllowed"
            )
            .Async()
            .Build();
            // Each list view takes the group's possible values, the current value, a key selector,
            // a setter and a name; the key selector is the identity here because the nullable enum
            // value is itself what the group stores.
            AccountPriceSources = AsyncItemsCollectionViewFactory.Create
            (
                m_AccountCardsParams.PossiblePriceSources,
                m_AccountCardsParams.PriceSource,
                Type => Type,
                param => m_AccountCardsParams.SetPriceSource(param),
                "AccountCardsParams_SetPriceSource"
            )
            .Async()
            .Build();
            // Default cheque kind for account cards: choices come from PossibleChequeKinds and a
            // selection is written back through SetChequeKind.
            AccountDefaultChequeKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_AccountCardsParams.PossibleChequeKinds,
                m_AccountCardsParams.ChequeKind,
                Kind => Kind,
                param => m_AccountCardsParams.SetChequeKind(param),
                "AccountCardsParams_SetDefaultChequeKind"
            )
            .Async()
            .Build();
            // The fuel storno list is also driven by the storno commands, which read Selected and
            // Available and assign Selected directly.
            AccountFuelStornoKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_AccountCardsParams.PossibleFuelStornoKinds,
                m_AccountCardsParams.FuelStornoKind,
                Kind => Kind,
                param => m_AccountCardsParams.SetFuelStornoKind(param),
                "AccountCardsParams_SetFuelStornoKind"
            )
            .Async()
            .Build();
            // The same three lists are built for discount, money-fund and liter-fund cards, each
            // bound to its own group object.
            DiscountPriceSources = AsyncItemsCollectionViewFactory.Create
            (
                m_DiscountCardsParams.PossiblePriceSources,
                m_DiscountCardsParams.PriceSource,
                Type => Type,
                param => m_DiscountCardsParams.SetPriceSource(param),
                "DiscountCardsParams_SetPriceSource"
            )
            .Async()
            .Build();
            DiscountDefaultChequeKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_DiscountCardsParams.PossibleChequeKinds,
                m_DiscountCardsParams.ChequeKind,
                Kind => Kind,
                param => m_DiscountCardsParams.SetChequeKind(param),
                "DiscountCardsParams_SetDefaultChequeKind"
            )
            .Async()
            .Build();
            DiscountFuelStornoKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_DiscountCardsParams.PossibleFuelStornoKinds,
                m_DiscountCardsParams.FuelStornoKind,
                Kind => Kind,
                param => m_DiscountCardsParams.SetFuelStornoKind(param),
                "DiscountCardsParams_SetFuelStornoKind"
            )
            .Async()
            .Build();
            MoneyFundPriceSources = AsyncItemsCollectionViewFactory.Create
            (
                m_MoneyFundCardsParams.PossiblePriceSources,
                m_MoneyFundCardsParams.PriceSource,
                Type => Type,
                param => m_MoneyFundCardsParams.SetPriceSource(param),
                "MoneyFundCardsParams_SetPriceSource"
            )
            .Async()
            .Build();
            MoneyFundDefaultChequeKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_MoneyFundCardsParams.PossibleChequeKinds,
                m_MoneyFundCardsParams.ChequeKind,
                Kind => Kind,
                param => m_MoneyFundCardsParams.SetChequeKind(param),
                "MoneyFundCardsParams_SetDefaultChequeKind"
            )
            .Async()
            .Build();
            MoneyFundFuelStornoKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_MoneyFundCardsParams.PossibleFuelStornoKinds,
                m_MoneyFundCardsParams.FuelStornoKind,
                Kind => Kind,
                param => m_MoneyFundCardsParams.SetFuelStornoKind(param),
                "MoneyFundCardsParams_SetFuelStornoKind"
            )
            .Async()
            .Build();
            LiterFundPriceSources = AsyncItemsCollectionViewFactory.Create
            (
                m_LiterFundCardsParams.PossiblePriceSources,
                m_LiterFundCardsParams.PriceSource,
                Type => Type,
                param => m_LiterFundCardsParams.SetPriceSource(param),
                "LiterFundCardsParams_SetPriceSource"
            )
            .Async()
            .Build();
            LiterFundDefaultChequeKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_LiterFundCardsParams.PossibleChequeKinds,
                m_LiterFundCardsParams.ChequeKind,
                Kind => Kind,
                param => m_LiterFundCardsParams.SetChequeKind(param),
                "LiterFundCardsParams_SetDefaultChequeKind"
            )
            .Async()
            .Build();
            LiterFundFuelStornoKinds = AsyncItemsCollectionViewFactory.Create
            (
                m_LiterFundCardsParams.PossibleFuelStornoKinds,
                m_LiterFundCardsParams.FuelStornoKind,
                Kind => Kind,
                param => m_LiterFundCardsParams.SetFuelStornoKind(param),
                "LiterFundCardsParams_SetFuelStornoKind"
            )
            .Async()
            .Build();
            // Pay-mode lists need the configurator's items as well as the group params, so they
            // are built in a separate step.
            InitPayModes(AsyncItemsCollectionViewFactory);
            // One helper per tab, each with a log from DuplicateAdd labelled with the tab and that
            // group's validators as an array; this array's order (discount, money fund, liter
            // fund, account) becomes the order of TabsWithValidation.
            InitTabsValidation(new IValidationResultsHelper[]
            {
                new ValidationResultsHelper(m_Log.DuplicateAdd("DiscountTab"),
                    m_DiscountCardsParams.GetValidators().ToArray()),
                new ValidationResultsHelper(m_Log.DuplicateAdd("MoneyFundTab"),
                    m_MoneyFundCardsParams.GetValidators().ToArray()),
                new ValidationResultsHelper(m_Log.DuplicateAdd("LiterFundTab"),
                    m_LiterFundCardsParams.GetValidators().ToArray()),
                new ValidationResultsHelper(m_Log.DuplicateAdd("AccountTab"),
                    m_AccountCardsParams.GetValidators().ToArray())
            });
            // Must come after all storno views exist, because the command lambdas and dependency
            // lists read those properties at build time.
            InitCommands(GkCommandFactory);
        }

        /// <summary>
        /// Read-only view of the per-tab validation helpers; callers cannot add or remove entries,
        /// and they see replacements made by InitTabsValidation.
        /// </summary>
        public ReadOnlyObservableCollection<IValidationResultsHelper>
            TabsWithValidation { get { return m_ReadOnlyValidationHelpers; } }

        /// <summary>
        /// Nullable bool editors bound to each group's goods and fuel allowed flags; all are
        /// assigned only in the constructor.
        /// </summary>
        public IValueEditor<bool?> IsDiscountGoodsAllowed { get; private set; }

        public IValueEditor<bool?> IsDiscountFuelAllowed { get; private set; }

        public IValueEditor<bool?> IsAccountGoodsAllowed { get; private set; }

        public IValueEditor<bool?> IsAccountFuelAllowed { get; private set; }

        public IValueEditor<bool?> IsMoneyFundGoodsAllowed { get; private set; }

        public IValueEditor<bool?> IsMoneyFundFuelAllowed { get; private set; }

        public IValueEditor<bool?> IsLiterFundGoodsAllowed { get; private set; }

        public IValueEditor<bool?> IsLiterFundFuelAllowed { get; private set; }

        /// <summary>
        /// Price-source selection for discount cards; the nullable element type lets the view hold
        /// an unset value.
        /// </summary>
        public IItemsCollectionView<TPayModePriceSource?> DiscountPriceSources
        { get; private set; }

        public IItemsCollectionView<TChequeKind?> DiscountDefaultChequeKinds
        { get; private set; }

        /// <summary>
        /// Fuel storno kind selection for discount cards; the discount storno commands toggle its
        /// Selected value.
        /// </summary>
        public IItemsCollectionView<TStornoKind?> DiscountFuelStornoKinds { get; private set; }

        /// <summary>
        /// Pay modes allowed by the card params, selected by Id and written to the group's price
        /// pay mode id.
        /// </summary>
        public IItemsCollectionView<IPayMode> DiscountPayModes { get; private set; }

        public IItemsCollectionView<TPayModePriceSource?> AccountPriceSources
        { get; private set; }

        public IItemsCollectionView<TChequeKind?> AccountDefaultChequeKinds
        { get; private set; }

        public IItemsCollectionView<TStornoKind?> AccountFuelStornoKinds { get; private set; }

        public IItemsCollectionView<IPayMode> AccountPayModes { get; private set; }

        public IItemsCollectionView<TPayModePriceSource?> MoneyFundPriceSources
        { get; private set; }

        public IItemsCollectionView<TChequeKind?> MoneyFundDefaultChequeKinds
        { get; private set; }

        public IItemsCollectionView<TStornoKind?> MoneyFundFuelStornoKinds { get; private set; }

        public IItemsCollectionView<IPayMode> MoneyFundPayModes { get; private set; }

        public IItemsCollectionView<TPayModePriceSource?> LiterFundPriceSources
        { get; private set; }

        public IItemsCollectionView<TChequeKind?> LiterFundDefaultChequeKinds
        { get; private set; }

        public IItemsCollectionView<TStornoKind?> LiterFundFuelStornoKinds { get; private set; }

        public IItemsCollectionView<IPayMode> LiterFundPayModes { get; private set; }

        /// <summary>
        /// Toggles the discount fuel storno kind between partial and allowed; see
        /// OnSetStronoPartialExecute for the transitions.
        /// </summary>
        public ICommand SetIsDiscountFuelStronoAllowed { get; private set; }

        /// <summary>
        /// Toggles the discount fuel storno kind into or out of full storno; see
        /// OnSetStronoFullExecute.
        /// </summary>
        public ICommand SetIsDiscountFuelStronoFull { get; private set; }

        /// <summary>
        /// Account, money-fund and liter-fund commands follow the same pair of toggles on their own
        /// storno views.
        /// </summary>
        public ICommand SetIsAccountFuelStronoAllowed { get; private set; }

        public ICommand SetIsAccountFuelStronoFull { get; private set; }

        public ICommand SetIsMoneyFundFuelStronoAllowed { get; private set; }

        public ICommand SetIsMoneyFundFuelStronoFull { get; private set; }

        public ICommand SetIsLiterFundFuelStronoAllowed { get; private set; }

        public ICommand SetIsLiterFundFuelStronoFull { get; private set; }

        /// <summary>
        /// Convenience overload for sequences; the ToArray call is needed because an IEnumerable
        /// argument cannot bind to the params overload and would resolve back to this same method,
        /// recursing without end.
        /// </summary>
        protected void InitTabsValidation(IEnumerable<IValidationResultsHelper> ValidationHelpers)
        {
            InitTabsValidation(ValidationHelpers.ToArray());
        }

        /// <summary>
        /// Replaces the current validation helpers: old ones are destroyed, new ones registered for
        /// disposal, then the exposed collection is refilled. An empty argument leaves the
        /// collection empty.
        /// </summary>
        protected void InitTabsValidation(params IValidationResultsHelper[] ValidationHelpers)
        {
            // Old helpers are destroyed while they are still in the list; clearing first would
            // lose the references needed to dispose them.
            m_ValidationHelpers.ForEach(t => DestroyDisposable(t));
            // New helpers are registered before being published, so each helper shown in the
            // collection is already owned by this view model.
            ValidationHelpers.ForEach(t => RegisterDisposable(t));
            // Clear then AddRange rather than a new collection, so the read-only wrapper and
            // anything bound to it keep the same instance.
            m_ValidationHelpers.Clear();
            m_ValidationHelpers.AddRange(ValidationHelpers);
        }

        /// <summary>
        /// Builds two commands per card group, both working on that group's fuel storno view; each
        /// command's can-execute check depends on the view's Selected value and its Available set,
        /// and a refusal is reported with a blocking message carrying an event code.
        /// </summary>
        private void InitCommands(IGkCommandFactory CommandFactory)
        {
            #region Команды для DiscountCardsParams

            // Discount commands report refusals with GkEvents.Common_Select for both the partial
            // and the full toggle.
            SetIsDiscountFuelStronoAllowed = CommandFactory.CreateCommand
            (
                () => OnSetStronoPartialExecute(DiscountFuelStornoKinds),
                "Set_DiscountCardsParams_FuelStronokind_IsAllowed").CanExecute
            (
                () => OnSetStronoPartialCanExecute(DiscountFuelStornoKinds),
                Res => OnForbiddenCommandExecuteWithoutParam(Res,
                    GkEvents.Common_Select), Depends().On(DiscountFuelStornoKinds,
                        x => x.Selected).On(DiscountFuelStornoKinds.Available)).WithStatus(
                            Result => new MessageData<GkEvents>
                                    (SeverityLevels.Blocking, GkEvents.Common_Select,
                                    Result)).Build();
            // Same shape as the partial command, but it uses the full-storno helpers; the event
            // code and dependencies are the same as above.
            SetIsDiscountFuelStronoFull = CommandFactory.CreateCommand(
                () => OnSetStronoFullExecute(DiscountFuelStornoKinds),
                "Set_DiscountCardsParams_FuelStronokind_IsFull").CanExecute
                (
                    () => OnSetStronoFullCanExecute(DiscountFuelStornoKinds),
                    Res => OnForbiddenCommandExecuteWithoutParam(Res,
                        GkEvents.Common_Select), Depends().On(DiscountFuelStornoKinds,
                            x => x.Selected).On(DiscountFuelStornoKinds.Available)).WithStatus(
                            Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                GkEvents.Common_Select, Result)).Build();

            #endregion

            #region Команды для AccountCardsParams

            // Account partial toggle reports refusals with GkEvents.SolroZoCards_SetStronoAllowed,
            // unlike the money-fund and liter-fund partial toggles.
            SetIsAccountFuelStronoAllowed = CommandFactory.CreateCommand
            (
                () => OnSetStronoPartialExecute(AccountFuelStornoKinds),
                "Set_AccountCardsParams_FuelStronokind_IsAllowed").CanExecute
            (
                () => OnSetStronoPartialCanExecute(AccountFuelStornoKinds),
                Result => OnForbiddenCommandExecuteWithoutParam(Result,
                    GkEvents.SolroZoCards_SetStronoAllowed), Depends().On(
                        AccountFuelStornoKinds, x => x.Selected).On(
                            AccountFuelStornoKinds.Available)).WithStatus
                (
                    Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                        GkEvents.SolroZoCards_SetStronoAllowed, Result)).Build();
            // Account full toggle; refusals are reported with GkEvents.SolroZoCards_SetStronoFull.
            SetIsAccountFuelStronoFull = CommandFactory.CreateCommand
            (
                () => OnSetStronoFullExecute(AccountFuelStornoKinds),
                "Set_AccountCardsParams_FuelStronokind_IsFull").CanExecute
                (
                    () => OnSetStronoFullCanExecute(AccountFuelStornoKinds),
                    Result => OnForbiddenCommandExecuteWithoutParam(Result,
                        GkEvents.SolroZoCards_SetStronoFull), Depends().On(
                            AccountFuelStornoKinds, x => x.Selected).On(
                                AccountFuelStornoKinds.Available)).WithStatus
                (Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.SolroZoCards_SetStronoFull, Result)).Build();

            #endregion

            #region Команды для MoneyFundCardsParams

            // Money-fund partial toggle; refusals are reported with
            // GkEvents.SolroZoCards_SetStronoPartial.
            SetIsMoneyFundFuelStronoAllowed = CommandFactory.CreateCommand
            (
                () => OnSetStronoPartialExecute(MoneyFundFuelStornoKinds),
                "Set_MoneyFundCardsParams_FuelStronokind_IsAllowed").CanExecute
            (
                () => OnSetStronoPartialCanExecute(MoneyFundFuelStornoKinds),
                Result => OnForbiddenCommandExecuteWithoutParam(Result,
                    GkEvents.SolroZoCards_SetStronoPartial), Depends().On(
                        MoneyFundFuelStornoKinds, x => x.Selected).On(
                            MoneyFundFuelStornoKinds.Available)).WithStatus(Result =>
                                new MessageData<GkEvents>(SeverityLevels.Blocking,
                                    GkEvents.SolroZoCards_SetStronoPartial,
                                        Result)).Build();
            // Money-fund full toggle, bound to MoneyFundFuelStornoKinds and reporting with
            // SolroZoCards_SetStronoFull.
            SetIsMoneyFundFuelStronoFull = CommandFactory.CreateCommand(
                () => OnSetStronoFullExecute(MoneyFundFuelStornoKinds),
                "Set_MoneyFundCardsParams_FuelStronokind_IsFull").CanExecute
                (
                    () => OnSetStronoFullCanExecute(MoneyFundFuelStornoKinds),
                    Result => OnForbiddenCommandExecuteWithoutParam(Result,
                        GkEvents.SolroZoCards_SetStronoFull), Depends().On(
                            MoneyFundFuelStornoKinds, x => x.Selected).On(
                                MoneyFundFuelStornoKinds.Available)).WithStatus(
                                    Result => new MessageData<GkEvents>(
                                        SeverityLevels.Blocking,
                                        GkEvents.SolroZoCards_SetStronoFull, Result)).Build();

            #endregion

            #region Команды для LiterFundCardsParams

            // Liter-fund partial toggle, with the same event code as the money-fund one.
            SetIsLiterFundFuelStronoAllowed = CommandFactory.CreateCommand
            (
                () => OnSetStronoPartialExecute(LiterFundFuelStornoKinds),
                "Set_LiterFundCardsParams_FuelStronokind_IsAllowed").CanExecute
                (
                    () => OnSetStronoPartialCanExecute(LiterFundFuelStornoKinds),
                    Result => OnForbiddenCommandExecuteWithoutParam(Result,
                        GkEvents.SolroZoCards_SetStronoPartial), Depends().On(
                            LiterFundFuelStornoKinds, x => x.Selected).On(
                                LiterFundFuelStornoKinds.Available)).WithStatus(Result =>
                                    new MessageData<GkEvents>(SeverityLevels.Blocking,
                                    GkEvents.SolroZoCards_SetStronoPartial,
                                        Result)).Build();
            // Liter-fund full toggle, the last of the eight commands.
            SetIsLiterFundFuelStronoFull = CommandFactory.CreateCommand
                (
                    () => OnSetStronoFullExecute(LiterFundFuelStornoKinds),
                    "Set_LiterFundCardsParams_FuelStronokind_IsFull").CanExecute
                (
                    () => OnSetStronoFullCanExecute(LiterFundFuelStornoKinds),
                    Result => OnForbiddenCommandExecuteWithoutParam(Result,
                        GkEvents.SolroZoCards_SetStronoFull), Depends().On(
                            LiterFundFuelStornoKinds, x => x.Selected).On(
                                LiterFundFuelStornoKinds.Available)).WithStatus(
                                    Result => new MessageData<GkEvents>(
                                        SeverityLevels.Blocking,
                                        GkEvents.SolroZoCards_SetStronoFull, Result)).Build();

            #endregion
        }

        /// <summary>
        /// Builds one pay-mode list per card group from a single filtered list, so all four groups
        /// offer the same choices but keep separate selections.
        /// </summary>
        private void InitPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Keeps configured pay modes whose Id appears in the card params' possible pay modes,
            // in the configurator's order; if none match, every list below is empty.
            List<IPayMode> PayModes = m_PayModeConfigurator.Items.Where(
                PayMode => m_SolroZoCardsParams.PayMode.PossiblePayModes.Contains(PayMode.Id)).
                    ToList();
            // Pay modes are selected by Id: the current PricePayModeId is matched against
            // PayMode.Id, and a choice is written back as its Id through SetPricePayModeId.
            AccountPayModes = AsyncItemsCollectionViewFactory.Create
            (
                PayModes,
                m_AccountCardsParams.PricePayModeId,
                PayMode => PayMode.Id,
                param => m_AccountCardsParams.SetPricePayModeId(param),
                "PayMode_SetPricePayModeId"
            )
            .Async()
            .Build();
            DiscountPayModes = AsyncItemsCollectionViewFactory.Create
            (
                PayModes,
                m_DiscountCardsParams.PricePayModeId,
                PayMode => PayMode.Id,
                param => m_DiscountCardsParams.SetPricePayModeId(param),
                "DiscountCardsParams_SetPricePayModeId"
            )
            .Async()
            .Build();
            MoneyFundPayModes = AsyncItemsCollectionViewFactory.Create
            (
                PayModes,
                m_MoneyFundCardsParams.PricePayModeId,
                PayMode => PayMode.Id,
                param => m_MoneyFundCardsParams.SetPricePayModeId(param),
                "MoneyFundCardsParams_SetPricePayModeId"
            )
            .Async()
            .Build();
            LiterFundPayModes = AsyncItemsCollectionViewFactory.Create
            (
                PayModes,
                m_LiterFundCardsParams.PricePayModeId,
                PayMode => PayMode.Id,
                param => m_LiterFundCardsParams.SetPricePayModeId(param),
                "LiterFundCardsParams_SetPricePayModeId"
            )
            .Async()
            .Build();
        }

        #region Вспомогательные приватные методы

        /// <summary>
        /// Decides whether the partial toggle may run. Example: with STORNO_FULL selected and
        /// Available holding STORNO_PARTIAL but not Allowed, the result is CannotExecuteCommand.
        /// </summary>
        private Result OnSetStronoPartialCanExecute(IItemsCollectionView<TStornoKind?> BoundCollection)
        {
            Boolean bResult = false;
            // Switching on a nullable enum lets case null handle an unset selection; any value not
            // listed leaves bResult false.
            switch (BoundCollection.Selected)
            {
                // From unset, Halt or Allowed the toggle moves to partial, so only STORNO_PARTIAL
                // has to be available.
                case null:
                case TStornoKind.Halt:
                case TStornoKind.Allowed:
                    bResult = BoundCollection.Available.Contains(TStornoKind.STORNO_PARTIAL);

                    break;

                // From full storno, both STORNO_PARTIAL and Allowed must be available for the
                // command to run.
                case TStornoKind.STORNO_FULL:
                    bResult = BoundCollection.Available.Contains(TStornoKind.STORNO_PARTIAL) &&
                        BoundCollection.Available.Contains(TStornoKind.Allowed);

                    break;

                // From partial, the toggle moves back to Allowed, so only Allowed must be
                // available.
                case TStornoKind.STORNO_PARTIAL:
                    bResult = BoundCollection.Available.Contains(TStornoKind.Allowed);

                    break;
            }
            // The boolean is mapped to a result code so the command's forbidden handler and status
            // message can act on it.
            return bResult ? ResCode.OK : ResCode.CannotExecuteCommand;
        }

        /// <summary>
        /// Applies the partial toggle without checking Available itself; the can-execute check
        /// above is what limits it. Example: Halt becomes STORNO_PARTIAL, and STORNO_PARTIAL
        /// becomes Allowed.
        /// </summary>
        private Result OnSetStronoPartialExecute(IItemsCollectionView<TStornoKind?> BoundCollection)
        {
            // Assigning Selected goes through the view, which holds the setter for the group's
            // fuel storno kind.
            switch (BoundCollection.Selected)
            {
                case null:
                case TStornoKind.Halt:
                case TStornoKind.Allowed:
                    BoundCollection.Selected = TStornoKind.STORNO_PARTIAL;

                    return ResCode.OK;

                // Both full and partial storno fall back to Allowed, so running this toggle twice
                // from full storno ends at partial.
                case TStornoKind.STORNO_FULL:
                case TStornoKind.STORNO_PARTIAL:
                    BoundCollection.Selected = TStornoKind.Allowed;

                    return ResCode.OK;
            }
            // Reached only for a selected value outside the five handled cases; Selected is left
            // unchanged.
            return ResCode.CannotExecuteCommand;
        }

        /// <summary>
        /// Decides whether the full toggle may run: entering full storno needs STORNO_FULL
        /// available, and leaving it needs STORNO_PARTIAL or Allowed.
        /// </summary>
        private Result OnSetStronoFullCanExecute(IItemsCollectionView<TStornoKind?> BoundCollection)
        {
            Boolean bResult = false;
            switch (BoundCollection.Selected)
            {
                case null:
                case TStornoKind.Halt:
                case TStornoKind.Allowed:
                case TStornoKind.STORNO_PARTIAL:
                    bResult = BoundCollection.Available.Contains(TStornoKind.STORNO_FULL);

                    break;

                // From full storno, either fallback is enough, matching the choice made in
                // OnSetStronoFullExecute.
                case TStornoKind.STORNO_FULL:
                    bResult = BoundCollection.Available.Contains(TStornoKind.STORNO_PARTIAL) ||
                        BoundCollection.Available.Contains(TStornoKind.Allowed);

                    break;
            }
            // Same mapping as the partial check: true gives ResCode.OK, otherwise
            // CannotExecuteCommand.
            return bResult ? ResCode.OK : ResCode.CannotExecuteCommand;
        }

        /// <summary>
        /// Switches into full storno from any other handled value, or out of it to the best
        /// remaining fallback. Example: from STORNO_FULL with STORNO_PARTIAL available the result
        /// is partial; without it, Allowed.
        /// </summary>
        private Result OnSetStronoFullExecute(IItemsCollectionView<TStornoKind?> BoundCollection)
        {
            switch (BoundCollection.Selected)
            {
                case null:
                case TStornoKind.Halt:
                case TStornoKind.Allowed:
                case TStornoKind.STORNO_PARTIAL:
                    BoundCollection.Selected = TStornoKind.STORNO_FULL;

                    return ResCode.OK;

                // Leaving full storno prefers partial over Allowed.
                case TStornoKind.STORNO_FULL:
                    // Only partial availability is tested here; Allowed is chosen as the fallback
                    // without a further check.
                    Boolean bResult = BoundCollection.Available.Contains(TStornoKind.STORNO_PARTIAL);
                    BoundCollection.Selected = bResult ? TStornoKind.STORNO_PARTIAL : TStornoKind.Allowed;

                    return ResCode.OK;
            }
            // Reached only for a selected value outside the handled cases, leaving Selected
            // unchanged.
            return ResCode.CannotExecuteCommand;
        }

        #endregion
    }
}
