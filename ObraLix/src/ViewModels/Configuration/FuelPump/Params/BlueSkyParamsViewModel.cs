/*
 * Gives the view two asynchronous editors for a BlueSky pump model's boolean settings. After the
 * null checks, each is built from the model's current value and a lambda that calls its setter.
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
	/// ViewModel for the <see cref="BlueSkyParams"/> model.
	/// </summary>
	public class BlueSkyParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// The lambdas below read and write through this field, so they act on whatever object it
        /// holds when an edit is applied.
        /// </summary>
        private IBlueSkyParams m_Params;

        public IValueEditor<bool?> IsNozzleSensorInstalled { get; private set; }
        public IValueEditor<bool?> IsOrderDoze { get; private set; }



		public BlueSkyParamsViewModel(IBlueSkyParams Params, IValueEditorFactory ValueEditorFactory)
		{
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Must come before the next lines, which read m_Params at once for each editor's
            // starting value. With the field still null they would throw.
            m_Params = Params;

            // These keys start with "BlueSky_", apart from the "BlueSkyMP_" keys.
            IsNozzleSensorInstalled = ValueEditorFactory.Create(m_Params.IsNozzleSensorInstalled, (param) => m_Params.SetIsNozzleSensorInstalled(param), "BlueSky_SetIsNozzleSensorInstalled").Async().Build();
            IsOrderDoze = ValueEditorFactory.Create(m_Params.IsOrderDoze, (param) => m_Params.SetIsOrderDoze(param), "BlueSky_SetIsOrderDoze").Async().Build();
        }
	}
}
