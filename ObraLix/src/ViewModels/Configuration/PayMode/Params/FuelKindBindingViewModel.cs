/*
 * Lets the user pick which fuel kind a payment-mode fuel kind binding points to. The binding's
 * fuel kind ids become fuel kind objects via the configurator. That mapped collection drives an
 * asynchronous selectable view whose choice is written back by id through SetGasKitFuelKindId. The
 * processing-side fuel kind name comes straight from the binding.
 */
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.PayMode.Params;

namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    public class FuelKindBindingViewModel : GkViewModelBase
    {
        private readonly IFuelKindBinding m_FuelKindBinding;
        private readonly IFuelKindConfigurator m_FuelKindConfigurator;
        public IItemsCollectionView<IFuelKind> FuelKinds { get; private set; }
        public IValidatableValue<string> ProcessingFuelKindName { get { return m_FuelKindBinding.ProcessingFuelKindName; }}
        private readonly ObservableCollectionMapper<IFuelKind, Id<CFuelKind>> m_AppropriateFuelKinds;

        public FuelKindBindingViewModel(IFuelKindBinding FuelKindBinding, IFuelKindConfigurator FuelKindConfigurator, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Argument.IsNotNull("FuelKindBinding", FuelKindBinding);
            Argument.IsNotNull("FuelKindConfigurator", FuelKindConfigurator);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            m_FuelKindBinding = FuelKindBinding;
            m_FuelKindConfigurator = FuelKindConfigurator;
            // The configurator field is assigned first because the mapping lambda reads it, and
            // the mapper is registered through RegisterDisposable and kept as a readonly field.
            RegisterDisposable(m_AppropriateFuelKinds = new ObservableCollectionMapper<IFuelKind, Id<CFuelKind>>(m_FuelKindBinding.AppropriateFuelKinds,
                    Id => GetFuelKindOrNullPbject(Id), 
                    null,
                    false));
            // The current selection is the binding's GasKitFuelKindId, compared against each
            // item's Kind.Id.
            FuelKinds = AsyncItemsCollectionViewFactory
                .Create(
                    m_AppropriateFuelKinds, 
                    m_FuelKindBinding.GasKitFuelKindId, 
                    Kind => Kind.Id,
                    param => m_FuelKindBinding.SetGasKitFuelKindId(param),
                    "FuelKindBinding_SetGasKitFuelKindId")
                .Async()
                .Build();   
        }
        /// <summary>
        /// Falls back to NullFuelKind.Instance for an id the configurator does not know, so the
        /// view never receives null and Kind.Id is always readable.
        /// </summary>
        private IFuelKind GetFuelKindOrNullPbject(Id<CFuelKind> FuelKindId)
        {
            IFuelKind FuelKind = m_FuelKindConfigurator.FindItem(FuelKindId);
            return (FuelKind ?? NullFuelKind.Instance);
        }
    }
}
