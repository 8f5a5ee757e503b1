using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using GasKitUI.Services;
using LibCommonCs.Values.ValueEditor;
using LibCoreCli;
using Moq;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.FuelPrices;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// Document editors' view models, built as ViewModelConstructionTests builds a screen's view model (the
    /// product's log, command and value-editor factories; the given arguments; a mock for every other one).
    /// </summary>
    public class DocumentEditorTests
    {
        private static object Mocked(Type Type)
        {
            return ViewModelConstructionTests.Mocked(Type);
        }

        private static T Build<T>(Dictionary<Type, object> Given)
        {
            return (T)ViewModelConstructionTests.Build(typeof(T), Given);
        }

        // The apply-mode selector hands the user's pick to the setter the view model gave it.
        [Fact]
        public void PricesPickedToApplyBetweenShiftsAreNotAppliedImmediately()
        {
            var document = new Mock<IFuelPriceDocument> { DefaultValue = DefaultValue.Mock };
            Func<ApplyMode, Result> pick = null;
            var views = new Mock<IItemsCollectionViewFactory> { DefaultValue = DefaultValue.Mock };
            views.Setup(F => F.Create(It.IsAny<IEnumerable<ApplyMode>>(), It.IsAny<IValue<ApplyMode>>(), It.IsAny<Func<ApplyMode, ApplyMode>>(),
                                      It.IsAny<Func<ApplyMode, Result>>(), It.IsAny<string>()))
                 .Callback<IEnumerable<ApplyMode>, IValue<ApplyMode>, Func<ApplyMode, ApplyMode>, Func<ApplyMode, Result>, string>((A, V, I, Setter, T) => pick = Setter)
                 .Returns(() => (IItemsCollectionViewBuilder<ApplyMode, ApplyMode>)Mocked(typeof(IItemsCollectionViewBuilder<ApplyMode, ApplyMode>)));
            Build<FuelPricesEditorViewModel>(new Dictionary<Type, object>
            {
                { typeof(IFuelPricesDocumentScreen), Mock.Of<IFuelPricesDocumentScreen>(S => S.FuelPriceDocument == document.Object) },
                { typeof(IItemsCollectionViewFactory), views.Object },
            });

            pick(ApplyMode.ToBetweenShifts);

            document.Verify(D => D.SetIsApplyInShiftChange(true));
            document.Verify(D => D.SetIsApplyImmediately(true), Times.Never());
        }

        // A cards document the user holds with no cards in it yet (so no row selected) takes its first card.
        [Fact]
        public void EmptyCardsDocumentTakesItsFirstCard()
        {
            var document = new Mock<ICardsDocument> { DefaultValue = DefaultValue.Mock };
            document.Setup(D => D.IsDocumentMine).Returns(Mock.Of<IValue<bool?>>(V => V.Value == true));
            var screen = new Mock<ICardsDocumentScreen> { DefaultValue = DefaultValue.Mock };
            screen.Setup(S => S.CardsDocument).Returns(document.Object);
            var viewModel = Build<CardsDocumentViewModel>(new Dictionary<Type, object> { { typeof(ICardsDocumentScreen), screen.Object } });

            Assert.True(viewModel.CreateNewCard.CanExecute(null));
        }
    }
}
