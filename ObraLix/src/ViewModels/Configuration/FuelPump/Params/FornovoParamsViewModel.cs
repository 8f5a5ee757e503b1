/*
 * Exposes the two boolean settings of a Fornovo pump model as asynchronous editors made by the
 * factory. Each editor starts from the model's current value, and edits flow back through the
 * matching Set method.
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
	/// ViewModel for the <see cref="FornovoParams"/> model.
	/// </summary>
	public class FornovoParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// Stored from the constructor. The editors do not use it, since both lambdas capture the
        /// constructor argument.
        /// </summary>
        private IFornovoParams m_Params;



        public IValueEditor<bool?> IsCountersQuery { get; private set; }
        public IValueEditor<bool?> IsEnableOrdBySum { get; private set; }



		public FornovoParamsViewModel(IFornovoParams Params, IValueEditorFactory ValueEditorFactory)
		{
            // Checked first, so a null model or factory stops construction before either editor is
            // built.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            m_Params = Params;

            // The key "Fornovo_SetIsCountersQuery" pairs this editor with SetIsCountersQuery.
            IsCountersQuery = ValueEditorFactory.Create(Params.IsCountersQuery, (param) => Params.SetIsCountersQuery(param), "Fornovo_SetIsCountersQuery").Async().Build();
            IsEnableOrdBySum = ValueEditorFactory.Create(Params.IsEnableOrdBySum, (param) => Params.SetIsEnableOrdBySum(param), "Fornovo_SetIsEnableOrdBySum").Async().Build();
        }

        
	}
}
