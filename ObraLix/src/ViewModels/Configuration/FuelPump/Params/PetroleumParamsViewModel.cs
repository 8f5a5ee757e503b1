/*
 * Exposes the four nozzle-to-hose links of a fuel-pump model as editors. The constructor checks
 * its arguments, stores the model, and then builds one editor per link. For each link the factory
 * gets the model's current value at that index, a lambda that passes an edited value to the
 * matching setter, and a key, and each builder is finished with Async() and Build(). The four
 * blocks differ only in their index, 0 to 3.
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
	/// Параметры ТРК "Петролеум"
	/// </summary>
	public class PetroleumParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// Set once in the constructor. The setter lambdas capture the constructor argument itself,
        /// not this field.
        /// </summary>
        private IPetroleumParams m_Params;

		#region Конструкторы

        public PetroleumParamsViewModel(IPetroleumParams Params, IValueEditorFactory ValueEditorFactory)
		{
            // A null argument throws before m_Params is assigned or any editor is built.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            m_Params = Params;
            // The property suffixes count from zero while the summaries count nozzles from one. So
            // CorrespondingNozzleAndHose0 is the hose for nozzle 1, and
            // CorrespondingNozzleAndHose3 is the hose for nozzle 4.
            this.CorrespondingNozzleAndHose0 =
                ValueEditorFactory.Create(
                    Params.CorrespondingNozzleAndHose0,
                    param => Params.SetCorrespondingNozzleAndHose0(param),
                    "Petroleum_SetCorrespondingNozzleAndHose0")
                .Async()
                .Build();
            this.CorrespondingNozzleAndHose1 =
                ValueEditorFactory.Create(
                    Params.CorrespondingNozzleAndHose1,
                    param => Params.SetCorrespondingNozzleAndHose1(param),
                    "Petroleum_SetCorrespondingNozzleAndHose1")
                .Async()
                .Build();
            this.CorrespondingNozzleAndHose2 =
                ValueEditorFactory.Create(
                    Params.CorrespondingNozzleAndHose2,
                    param => Params.SetCorrespondingNozzleAndHose2(param),
                    "Petroleum_SetCorrespondingNozzleAndHose2")
                .Async()
                .Build();
            // This is the last of the four links, and its value, setter and key all use index 3.
            // Each block must keep its three index references equal.
            this.CorrespondingNozzleAndHose3 =
                ValueEditorFactory.Create(
                    Params.CorrespondingNozzleAndHose3,
                    param => Params.SetCorrespondingNozzleAndHose3(param),
                    "Petroleum_SetCorrespondingNozzleAndHose3")
                .Async()
                .Build();
		}
		#endregion
        #region Публичные свойства
        /// <summary>
        /// Рукав, связанный с пистолетом 1
        /// </summary>
        public IValueEditor<uint?> CorrespondingNozzleAndHose0 { get; private set; }

        /// <summary>
        /// Рукав, связанный с пистолетом 2
        /// </summary>
        public IValueEditor<uint?> CorrespondingNozzleAndHose1 { get; private set; }

        /// <summary>
        /// Рукав, связанный с пистолетом 3
        /// </summary>
        public IValueEditor<uint?> CorrespondingNozzleAndHose2 { get; private set; }

        /// <summary>
        /// Рукав, связанный с пистолетом 4
        /// </summary>
        public IValueEditor<uint?> CorrespondingNozzleAndHose3 { get; private set; }
		#endregion
	}
}
