/*
 * Exposes the rounding setting of an ITA_KZNParams model as one selectable list. Its entries are
 * the nullable items generated for the TTA_KznRounding enum. The list starts at the model's
 * Rounding and sends a chosen value to SetRounding through an asynchronous view.
 */
using Catel.IoC;
using VelveTo;
using VelveTo.Configurator;
using CoreCs.Collections;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Builders;
using LibCommonCs.Values.ValueEditor.factories;
using Catel;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
	/// <summary>
    /// Параметры ТРК "ТА-КЗН"
	/// </summary>
    public class TA_KZNParamsViewModel : GkViewModelBase
    {
        private ITA_KZNParams m_Params;

        #region Конструкторы
        public TA_KZNParamsViewModel(ITA_KZNParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            // The field is kept, but InitRoundings uses the Params argument, which refers to the
            // same model.
            m_Params = Params;
            InitRoundings(Params, AsyncItemsCollectionViewFactory);
		}
		#endregion
		
		#region Публичные свойства
        public IItemsCollectionView<TTA_KznRounding?> Roundings { get; private set; }
		#endregion
        #region Приватные методы
        private void InitRoundings(ITA_KZNParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // The choices come from the enum, not from the model, so every rounding value is
            // offered.
            var allowedRoundings = EnumItemsListGenerator.GetNullableItems<TTA_KznRounding>();
            this.Roundings =
                AsyncItemsCollectionViewFactory.Create(
                    allowedRoundings, Params.Rounding,
                    Item => Item,
                    param => Params.SetRounding(param),
                    "TA_KZN_SetRounding")
                .Async()
                .Build();
        }
        #endregion
	}
}
