/*
 * Exposes a demo fuel pump's parameters to a view as five editable values. The constructor takes
 * the parameter object and an editor factory. For each parameter it builds an editor that starts
 * from the current value and is wired to the matching setter on that same object, so a committed
 * edit writes back through it. The editors are assigned once, in the constructor, and the view
 * only reads them afterwards.
 */
using ObraLix.Models.Configuration.FuelPump.Params;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public class DemoParamsViewModel : GkViewModelBase
    {
        #region Private vars

        private IDemoParams m_Params;

        #endregion /Private vars

        #region Constructors

        public DemoParamsViewModel(IDemoParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Check parameters
            Catel.Argument.IsNotNull(nameof(Params), Params);
            // Both checks run before any editor is built, so a null argument stops construction
            // before any editor exists.
            Catel.Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);

            // Save to vars
            m_Params = Params;

            // Create editors
            FillingLimit = ValueEditorFactory.Create(Params.FillingLimit, param => Params.SetFillingLimit(param), "Demo_SetFillingLimit").Async().Build();

            // Every editor follows the same chain: the initial value, a setter lambda that
            // captures the constructor argument, a string key unique to the parameter, then
            // Async() before Build().
            IsForbidAutoNozzles = ValueEditorFactory.Create(Params.IsForbidAutoNozzles, param => Params.SetIsForbidAutoNozzles(param), "Demo_SetIsForbidAutoNozzles").Async().Build();

            IsForbidOrderBySum = ValueEditorFactory.Create(Params.IsForbidOrderBySum, param => Params.SetIsForbidOrderBySum(param), "Demo_SetIsForbidOrderBySum").Async().Build();

            IsGenerateFakePressure = ValueEditorFactory.Create(Params.IsGenerateFakePressure, param => Params.SetIsGenerateFakePressure(param), "Demo_SetIsGenerateFakePressure").Async().Build();

            ImpulseSize = ValueEditorFactory.Create(Params.ImpulseSize, param => Params.SetImpulseSize(param), "Demo_SetImpulseSize").Async().Build();
        }

        #endregion /Constructors

        #region Public perperties

        /// <summary>
        /// Only the constructor assigns these properties, since their setters are private.
        /// </summary>
        public IValueEditor<uint?> FillingLimit { get; private set; }

        public IValueEditor<uint?> ImpulseSize { get; private set; }

        public IValueEditor<bool?> IsForbidAutoNozzles { get; private set; }

        public IValueEditor<bool?> IsForbidOrderBySum { get; private set; }

        public IValueEditor<bool?> IsGenerateFakePressure { get; private set; }
        #endregion /Public perperties

        #region Commands

        #endregion /Commands
    }
}
