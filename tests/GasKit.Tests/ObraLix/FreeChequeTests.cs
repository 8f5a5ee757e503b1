using System;
using System.Reflection;
using System.Runtime.Serialization;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.FiscalRegs;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The free-cheque screen (fiscal register) gets its view model, whose focus flags carry
    /// [ViewModelToModel] though the view model holds no model.
    /// </summary>
    public class FreeChequeTests
    {
        // The view model's constructor body reaches the null tax section, a model holding a WPF colour, which
        // Mono cannot load; so the object is allocated and the base constructors it calls first are run on it.
        [Fact]
        public void FreeChequeViewModelIsMade()
        {
            var viewModel = (FiscalRegFreeChequeViewModel)FormatterServices.GetUninitializedObject(typeof(FiscalRegFreeChequeViewModel));

            typeof(GkViewModelBase).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                .Invoke(viewModel, null);

            viewModel.IsCardNumberFocused = true;
            Assert.True(viewModel.IsCardNumberFocused);
        }
    }
}
