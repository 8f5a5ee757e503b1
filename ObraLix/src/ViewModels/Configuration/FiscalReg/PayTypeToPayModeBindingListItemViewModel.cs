/*
 * Shows one pay-mode row of a fiscal register's pay-type binding editor. A context object bundles
 * the register's pay types, its id and the binding being edited. The row view model looks up the
 * binding's pay mode through the pay-mode configurator. It maps the register's pay types against
 * the binding's AppropriatePayTypesToBind and exposes them as a selectable collection, whose
 * choice is written back through the binding's SetPayType. Validation state and errors come
 * straight from the binding.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
    public class PayTypeToPayModeBindingContext
    {
        private readonly CashTypes m_CashType;

        public PayTypeToPayModeBindingContext(CashTypes CashType,
            ObservableCollection<IPayType> PayTypes, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId,
            IPayModeToPayTypeBinding PayModeToPayTypeBinding)
        {
            // Only the binding and the pay types are checked for null; the row view model reads
            // both.
            Catel.Argument.IsNotNull("PayModeToPayTypeBinding", PayModeToPayTypeBinding);
            Catel.Argument.IsNotNull("PayTypes", PayTypes);

            m_CashType = CashType;
            this.PayTypes = PayTypes;
            this.PayModeToPayTypeBinding = PayModeToPayTypeBinding;
            this.FiscalRegId = FiscalRegId;
        }

        public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId { get; private set; }
        public ObservableCollection<IPayType> PayTypes { get; private set; }
        public IPayModeToPayTypeBinding PayModeToPayTypeBinding { get; private set; }
    }

    public class PayTypeToPayModeBindingListItemViewModel : GkViewModelBase
    {
        private readonly IPayModeConfigurator m_PayModeConfigurator;
        private readonly ObservableCollection<IPayType> m_FiscalRegPayTypes;
        private readonly IPayMode m_PayMode;
        private readonly IPayModeToPayTypeBinding m_PayModeToPayTypeBinding;
        private IItemsCollectionMapping<IPayType> m_PayTypesMap;

        public PayTypeToPayModeBindingListItemViewModel(PayTypeToPayModeBindingContext Context,
            IPayModeConfigurator PayModeConfigurator, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Catel.Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            Catel.Argument.IsNotNull("Context", Context);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

            m_PayModeConfigurator = PayModeConfigurator;
            m_PayModeToPayTypeBinding = Context.PayModeToPayTypeBinding;
            // PayMode exposes the configurator's item found for the binding's PayMode, not the
            // value held by the binding itself.
            m_PayMode = m_PayModeConfigurator.FindItem(Context.PayModeToPayTypeBinding.PayMode);
            m_FiscalRegPayTypes = Context.PayTypes;
            // Runs last because it reads the binding and pay-type fields assigned above.
            InitPayTypesCollection(AsyncItemsCollectionViewFactory);
        }

        public IPayMode PayMode
        {
            get { return m_PayMode; }
        }

        public IValue<bool?> HasValidationErrors
        {
            get { return m_PayModeToPayTypeBinding == null ? null : m_PayModeToPayTypeBinding.HasValidationErrors; }
        }

        public IItemsCollectionView<IPayType> PayTypes { get; private set; }

        public ObservableCollection<Result> Errors
        {
            get { return m_PayModeToPayTypeBinding == null ? null : m_PayModeToPayTypeBinding.Errors; }
        }

        private void InitPayTypesCollection(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Releases any earlier mapping before building a new one, so a repeated call does not
            // leave the old mapping registered. RegisterDisposable below ties the new mapping to
            // this view model's lifetime.
            DestroyDisposable(m_PayTypesMap);

            // A register pay type pairs with an entry of AppropriatePayTypesToBind when
            // Type.Number.Value equals that entry; for example, a pay type numbered 2 pairs with
            // entry 2.
            m_PayTypesMap =
                ItemsCollectionMappingFactory<IPayType, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>>.CreateUniq(
                    m_FiscalRegPayTypes,
                    m_PayModeToPayTypeBinding.AppropriatePayTypesToBind,
                    (Type, Num) => Type.Number.Value == Num,
                    null);

            RegisterDisposable(m_PayTypesMap);

            // The view lists the mapped pay types and starts from the binding's current PayType.
            // It identifies items by PayTypeId and passes the selected value to SetPayType.
            // EditorAsyncMode.Off turns off asynchronous mode for the editor.
            PayTypes = AsyncItemsCollectionViewFactory.Create(
                    m_PayTypesMap.Items,
                    m_PayModeToPayTypeBinding.PayType,
                    PayType => PayType.PayTypeId,
                    Num => m_PayModeToPayTypeBinding.SetPayType(Num), "PayModeToPayTypeBinding_SetPayType")
                .Async(EditorAsyncMode.Off)
                .Build();
        }
    }
}
