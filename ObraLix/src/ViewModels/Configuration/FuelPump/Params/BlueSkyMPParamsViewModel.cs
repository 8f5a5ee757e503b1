/*
 * Builds editors for the six boolean settings of a BlueSkyMP pump model. After the null checks,
 * the constructor creates each editor through the same chain: seed it with the model's current
 * nullable flag, pass a lambda that forwards an edited value to the model's setter, and tag it
 * with a name key. Each editor is then marked Async and built. The editors are created once and,
 * with private setters, are not replaced from outside.
 */
using Catel;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Values.common.Value;
using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    /// <summary>
    /// ViewModel for the <see cref="BlueSkyMPParams"/> model.
    /// </summary>
    public class BlueSkyMPParamsViewModel : GkViewModelBase
    {
        /// <summary>
        /// Kept from the constructor, but the editor lambdas call the parameter directly rather
        /// than this field.
        /// </summary>
        private IBlueSkyMPParams m_Params;

        /// <summary>
        /// Nullable bool, so an editor can hold a value that is neither true nor false.
        /// </summary>
        public IValueEditor<bool?> IsNewFirmfare { get; private set; }
        public IValueEditor<bool?> IsNeedCtrlBeforeDose { get; private set; }
        public IValueEditor<bool?> IsNeedCtrlBeforeStart { get; private set; }
        public IValueEditor<bool?> IsDisableSetPrice { get; private set; }
        public IValueEditor<bool?> IsAllowSetPriceOnNozzleUp { get; private set; }
        public IValueEditor<bool?> IsSetDozeMustOnNozzleDown { get; private set; }


        public BlueSkyMPParamsViewModel(IBlueSkyMPParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Throws, naming the argument, when it is null.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            m_Params = Params;

            // Each key here is "BlueSkyMP_" plus the setter name. Adding a setting means a new
            // property, a new line here and a key of the same form.
            IsNewFirmfare = ValueEditorFactory.Create(Params.IsNewFirmfare, (param) => Params.SetIsNewFirmfare(param), "BlueSkyMP_SetIsNewFirmfare").Async().Build();
            IsNeedCtrlBeforeDose = ValueEditorFactory.Create(Params.IsNeedCtrlBeforeDose, (param) => Params.SetIsNeedCtrlBeforeDose(param), "BlueSkyMP_SetIsNeedCtrlBeforeDose").Async().Build();
            IsNeedCtrlBeforeStart = ValueEditorFactory.Create(Params.IsNeedCtrlBeforeStart, (param) => Params.SetIsNeedCtrlBeforeStart(param), "BlueSkyMP_SetIsNeedCtrlBeforeStart").Async().Build();
            IsDisableSetPrice = ValueEditorFactory.Create(Params.IsDisableSetPrice, (param) => Params.SetIsDisableSetPrice(param), "BlueSkyMP_SetIsDisableSetPrice").Async().Build();
            IsAllowSetPriceOnNozzleUp = ValueEditorFactory.Create(Params.IsAllowSetPriceOnNozzleUp, (param) => Params.SetIsAllowSetPriceOnNozzleUp(param), "BlueSkyMP_SetIsAllowSetPriceOnNozzleUp").Async().Build();
            IsSetDozeMustOnNozzleDown = ValueEditorFactory.Create(Params.IsSetDozeMustOnNozzleDown, (param) => Params.SetIsSetDozeMustOnNozzleDown(param), "BlueSkyMP_SetIsSetDozeMustOnNozzleDown").Async().Build();
        }
    }
}
