/*
 * Wraps a fuel kind for display without editing. Each property reads straight through to the
 * wrapped item on every access, so the view sees whatever the item currently holds.
 */
namespace ObraLix.ViewModels.Configuration.FuelKind
{
    using System;

    using Catel;
    using Catel.Collections;
    using Catel.MVVM;
    using Catel.Data;
    using Catel.Messaging;

    using CoreCs.BaseTypes;
    using CoreCli.Log;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Configuration.FuelKind;
    using ObraLix.ViewModels.Commands.factories;
    
    using Selsavio.Cfg;

    public class FuelKindReadOnlyViewModel : GkViewModelBase
    {
        public IFuelKind Item { get; private set; }

        public Id<CFuelKind> Id { get { return Item.Id; } }

        public IValue<Num<CFuelKind>> Num { get { return Item.Num; } }

        public IValue<String> ChequeName { get { return Item.ChequeName; } }

        public IValue<String> FullName { get { return Item.FullName; } }

        public IValue<String> ShortName { get { return Item.ShortName; } }

        public IValue<System.Windows.Media.Color?> Color { get { return Item.Color; } }

        public FuelKindReadOnlyViewModel(IFuelKind FuelKind)
        {
            // A null item is rejected here, because every property getter dereferences Item
            // without a further check.
            Argument.IsNotNull("FuelKind", FuelKind);

            Item = FuelKind;
        }
    }
}
