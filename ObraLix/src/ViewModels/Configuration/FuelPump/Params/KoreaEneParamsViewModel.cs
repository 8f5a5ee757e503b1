/*
 * Wraps a KoreaEne pump model so the view can toggle its seven-digit display flag. One
 * asynchronous editor is built from the model's current value and its setter.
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
	/// ViewModel for the <see cref="KoreaEneParams"/> model.
	/// </summary>
	public class KoreaEneParamsViewModel : GkViewModelBase
	{
        private IKoreaEneParams m_Params;

        public IValueEditor<bool?> IsSevenDigitsDisplay { get; private set; }

		public KoreaEneParamsViewModel(IKoreaEneParams Params, IValueEditorFactory ValueEditorFactory)
		{
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Must come before the next line, which reads m_Params immediately for the editor's
            // starting value. If the field were still null, that read would throw.
            m_Params = Params;

            // The lambda reads m_Params when an edit is applied, not when the editor is built.
            IsSevenDigitsDisplay = ValueEditorFactory.Create(m_Params.IsSevenDigitsDisplay, (param) => m_Params.SetIsSevenDigitsDisplay(param), "KoreaEne_SetIsSevenDigitsDisplay").Async().Build();
        }
	}
}
