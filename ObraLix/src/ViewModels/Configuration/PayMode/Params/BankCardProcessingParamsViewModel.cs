/*
 * Presents the card-processing kind for bank card payment as a selectable list. The constructor
 * builds an asynchronous collection view over the parameter object's possible kinds. It preselects
 * the current kind and sends every user choice back through SetBankCardUsedCardProcessing.
 */
using Catel;
using Catel.Collections;
using Catel.MVVM;
using CoreCli;
using CoreCs.Collections;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.PayMode.Params;

namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    public class BankCardProcessingParamsViewModel : GkViewModelBase
    {
        private readonly IBankCardProcessingParams m_Params;

        public BankCardProcessingParamsViewModel(IBankCardProcessingParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Argument.IsNotNull("Params", Params);
            m_Params = Params;
            // Each kind serves as its own key, so the selection is matched by value, and the
            // nullable item type can also hold an absent kind.
            BankCardUsedCardProcessings = AsyncItemsCollectionViewFactory
                .Create(
                    m_Params.PossibleBankCardUsedCardProcessings,
                    m_Params.BankCardUsedCardProcessing,
                    Kind => Kind,
                    param => m_Params.SetBankCardUsedCardProcessing(param),
                    "BankCard_SetBankCardUsedCardProcessing")
                .Async()
                .Build();
        }

        public IItemsCollectionView<TCardTerminalProcessingKinds?> BankCardUsedCardProcessings { get; private set; }

    }
}
