/*
 * Declares the surface of a pay-mode settings tab set as properties only: eight yes/no editors,
 * sixteen selection lists, eight commands and a validation collection. The class has no
 * constructor body, and every setter is private. Nothing here assigns any member, so each one
 * reads as null. The members come in four parallel groups (Discount, Account, MoneyFund,
 * LiterFund), each with the same kinds of items, so a change to one group usually has a matching
 * member in the other three.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.ViewModels.Configuration;
using ObraLix.ViewModels.Helpers;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels.Configuration.PayMode
{
    /// <summary>
    /// Implementing IConfiguratorItemViewModelWithTabs lets this class stand where that interface
    /// is expected.
    /// </summary>
    [ExcludeFromCodeCoverage]
    class DesignSolroZoCardsSpecificParamsViewModel : IConfiguratorItemViewModelWithTabs
    {
        /// <summary>
        /// The flags come in goods/fuel pairs per group. They use bool? so that a third, unset
        /// state can be represented besides true and false.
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
        /// Each group has four lists: price source, default cheque kind, fuel storno kind and pay
        /// mode. The enum lists use nullable item types, so a null entry is representable.
        /// </summary>
        public IItemsCollectionView<TPayModePriceSource?> DiscountPriceSources { get; private set; }
        public IItemsCollectionView<TChequeKind?> DiscountDefaultChequeKinds { get; private set; }
        public IItemsCollectionView<TStornoKind?> DiscountFuelStornoKinds { get; private set; }
        public IItemsCollectionView<IPayMode> DiscountPayModes { get; private set; }

        public IItemsCollectionView<TPayModePriceSource?> AccountPriceSources { get; private set; }
        public IItemsCollectionView<TChequeKind?> AccountDefaultChequeKinds { get; private set; }
        public IItemsCollectionView<TStornoKind?> AccountFuelStornoKinds { get; private set; }
        public IItemsCollectionView<IPayMode> AccountPayModes { get; private set; }

        public IItemsCollectionView<TPayModePriceSource?> MoneyFundPriceSources { get; private set; }
        public IItemsCollectionView<TChequeKind?> MoneyFundDefaultChequeKinds { get; private set; }
        public IItemsCollectionView<TStornoKind?> MoneyFundFuelStornoKinds { get; private set; }
        public IItemsCollectionView<IPayMode> MoneyFundPayModes { get; private set; }

        public IItemsCollectionView<TPayModePriceSource?> LiterFundPriceSources { get; private set; }
        public IItemsCollectionView<TChequeKind?> LiterFundDefaultChequeKinds { get; private set; }
        public IItemsCollectionView<TStornoKind?> LiterFundFuelStornoKinds { get; private set; }
        public IItemsCollectionView<IPayMode> LiterFundPayModes { get; private set; }

        /// <summary>
        /// The commands come in pairs per group, one named for allowing fuel storno and one for
        /// full storno, matching the four list groups above.
        /// </summary>
        public ICommand SetIsDiscountFuelStronoAllowed { get; private set; }
        public ICommand SetIsDiscountFuelStronoFull { get; private set; }

        public ICommand SetIsAccountFuelStronoAllowed { get; private set; }
        public ICommand SetIsAccountFuelStronoFull { get; private set; }

        public ICommand SetIsMoneyFundFuelStronoAllowed { get; private set; }
        public ICommand SetIsMoneyFundFuelStronoFull { get; private set; }

        public ICommand SetIsLiterFundFuelStronoAllowed { get; private set; }
        public ICommand SetIsLiterFundFuelStronoFull { get; private set; }

        /// <summary>
        /// A read-only observable collection lets bound views follow changes without being able to
        /// add or remove entries themselves.
        /// </summary>
        public ReadOnlyObservableCollection<IValidationResultsHelper> TabsWithValidation { get; private set; }
    }
}
