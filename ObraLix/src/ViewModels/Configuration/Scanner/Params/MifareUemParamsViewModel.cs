/*
 * View model for two boolean scanner parameters, IsUseSerialNumbers and IsUseGuardedCards. Each
 * gets an asynchronous editor that shows the model's value and writes changes through the matching
 * setter on Params.
 */
namespace ObraLix.ViewModels.Configuration.Scanner.Params
{
    using Catel;
    using CoreCli.Log;
    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.Models.Configuration.Scanner;
    using ObraLix.Models.Configuration.Scanner.Params;
    using ObraLix.ViewModels.Commands.factories;
    using LibCommonCs.Values.ValueEditor.factories;

    public class MifareUemParamsViewModel : GkViewModelBase
    {
        public MifareUemParamsViewModel(IMifareUemParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory ItemsCollectionViewFactory)
        {
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => Params);
            Argument.IsNotNull(() => ItemsCollectionViewFactory);

            // Edits IsUseSerialNumbers; OneExclusively mode is passed for every editor in this
            // class.
            IsUseSerialNumbers =
                ValueEditorFactory.Create(Params.IsUseSerialNumbers, param => Params.SetIsUseSerialNumbers(param), "MifareUem_SetIsUseSerialNumbers")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
            // Same pattern for IsUseGuardedCards, with its own setter and operation name.
            IsUseGuardedCards =
                ValueEditorFactory.Create(Params.IsUseGuardedCards, param => Params.SetIsUseGuardedCards(param), "MifareUem_SetIsUseGuardedCards")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
        }

        public IValueEditor<bool?> IsUseSerialNumbers { get; private set; }

        public IValueEditor<bool?> IsUseGuardedCards { get; private set; }
    }
}
