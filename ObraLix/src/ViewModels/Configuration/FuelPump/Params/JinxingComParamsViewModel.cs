/*
 * Provides one asynchronous editor for the density value of a JinxingCom pump model. The model is
 * not kept in a field, so the setter lambda alone holds a reference to it.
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
	/// ViewModel for the <see cref="JinxingComParams"/> model.
	/// </summary>
	public class JinxingComParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// Nullable uint, so the value cannot be negative but can be empty.
        /// </summary>
        public IValueEditor<uint?> Density { get; private set; }


		public JinxingComParamsViewModel(IJinxingComParams Params, IValueEditorFactory ValueEditorFactory)
		{
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Seeded with the model's current density. Each edit is passed to SetDensity.
            Density = ValueEditorFactory.Create(Params.Density, (param) => Params.SetDensity(param), "JinxingCom_SetDensity").Async().Build();
        }
	}
}
