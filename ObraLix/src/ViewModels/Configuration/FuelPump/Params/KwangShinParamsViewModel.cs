/*
 * Exposes two boolean switches of a KwangShin pump model, price sending and order dose sending, as
 * asynchronous editors. Both read and write through the stored field.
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
	/// ViewModel for the <see cref="KwangShinParams"/> model.
	/// </summary>
	public class KwangShinParamsViewModel : GkViewModelBase
	{
        private IKwangShinParams m_Params;

        public IValueEditor<bool?> IsSendPrice { get; private set; }
        public IValueEditor<bool?> IsSendOrderDoze { get; private set; }

		public KwangShinParamsViewModel(IKwangShinParams Params, IValueEditorFactory ValueEditorFactory)
		{
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Assigned before the editors are built because their starting values are read from
            // m_Params at once.
            m_Params = Params;

            // Each edit is forwarded to the model's setter with the edited nullable value, which
            // can be true, false or null.
            IsSendPrice = ValueEditorFactory.Create(m_Params.IsSendPrice, (param) => m_Params.SetIsSendPrice(param), "KwangShin_SetIsSendPrice").Async().Build();
            IsSendOrderDoze = ValueEditorFactory.Create(m_Params.IsSendOrderDoze, (param) => m_Params.SetIsSendOrderDoze(param), "KwangShin_SetIsSendOrderDoze ").Async().Build();
        }
	}
}
