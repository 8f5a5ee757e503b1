/*
 * Wraps one setting of a fuel-pump model, its slowdown volume, in an editor. The constructor
 * checks both arguments, then builds the editor from three things: the model's current value, a
 * setter that passes edits back to the model, and a string key. Each builder is finished with
 * Async() and Build().
 */
using Catel.IoC;
using VelveTo;
using VelveTo.Configurator;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCommonCs.Values.ValueEditor.factories;
using Catel;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
	/// <summary>
	/// Параметры ТРК "Штрих ТРК-101"
	/// </summary>
	public class BriririxParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// Holds the model passed to the constructor. The editor's setter lambda captures the
        /// constructor argument itself, not this field.
        /// </summary>
        private IBriririxParams m_Params;

        #region Конструкторы
        public BriririxParamsViewModel(IBriririxParams Params, IValueEditorFactory ValueEditorFactory)
        {
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            m_Params = Params;
            this.SlowdownVolume =
                ValueEditorFactory.Create(
                    Params.SlowdownVolume,
                    param => Params.SetSlowdownVolume(param),
                    "Briririx_SetSlowdownVolume")
                .Async()
                .Build();
        }
        #endregion
        #region Публичные свойства
        /// <summary>
        /// Объем замедления
        /// </summary>
        public IValueEditor<uint?> SlowdownVolume { get; private set; }
        #endregion
	}
}
