/*
 * Wraps an ILanfengParams model for editing. The constructor builds two value editors and one item
 * list from the factories. Each starts from the model's current value, calls the model's matching
 * setter, carries its own operation name, and is made asynchronous before it is built. The view
 * binds to the three public properties, and changes reach the model only through those setter
 * callbacks.
 */
using Catel.IoC;
using VelveTo;
using VelveTo.Configurator;
using CoreCs.Collections;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCommonCs.Values.ValueEditor.factories;
using Catel;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
	/// <summary>
	/// Параметры ТРК "Ланфенг"
	/// </summary>
	public class LanfengParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// This field is not readonly, and the setter lambdas read it when they run, so they write
        /// to whichever model it holds at that moment.
        /// </summary>
        private ILanfengParams m_Params;

		#region Конструкторы

        public LanfengParamsViewModel(ILanfengParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
            // All three arguments are checked before anything is built, so a null fails here
            // rather than later inside a factory call.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            m_Params = Params;
            this.PreValue =
                ValueEditorFactory.Create(
                    m_Params.PreValue,
                    param => m_Params.SetPreValue(param),
                    "Lanfeng_SetPreValue")
                .Async()
                .Build();
            this.IsIgnoreNozzleSensor =
                ValueEditorFactory.Create(
                    m_Params.IsIgnoreNozzleSensor,
                    param => m_Params.SetIsIgnoreNozzleSensor(param),
                    "Lanfeng_SetIsIgnoreNozzleSensor")
                .Async()
                .Build();
            // Unlike the editors, this list takes its choices from the model's
            // AppropriateProtocolVersions. The identity selector is enough because the items and
            // the current value share the type TPumpLanfengProtocolVersions?.
            this.ProtocolVersions =
                AsyncItemsCollectionViewFactory.Create(
                    m_Params.AppropriateProtocolVersions,
                    m_Params.ProtocolVersion,
                    Item => Item,
                    param => m_Params.SetProtocolVersion(param),
                    "Lanfeng_SetProtocolVersion")
                .Async()
                .Build();
        }
		#endregion
		#region Публичные свойства
		/// <summary>
		/// Предварительное значение
		/// </summary>
		public IValueEditor<uint?> PreValue { get; private set; }

		/// <summary>
		/// Признак проигнорировать датчик пистолета
		/// </summary>
		public IValueEditor<bool?> IsIgnoreNozzleSensor { get; private set; }

        public IItemsCollectionView<TPumpLanfengProtocolVersions?> ProtocolVersions { get; private set; }
		#endregion
	}
}
