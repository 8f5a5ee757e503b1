/*
 * Presents the settings of an ISankiAztParams model for editing: three digit-count editors, a
 * pause flag editor and a selectable list of rounding modes. Each editor is seeded with the
 * model's current value and writes changes back through the matching Set method. The rounding list
 * is filled from the TSankiAztRounding enum and wired the same way through InitRounding.
 * InitRounding reads the stored model field, so it must run after that field is assigned.
 */
using CoreCli;
using CoreCs;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public class SankiAztParamsViewModel : GkViewModelBase
    {
        #region Private Fields

        private readonly ISankiAztParams m_Params;

        #endregion
        #region Constructors

        public SankiAztParamsViewModel(ISankiAztParams Params,
                                       IValueEditorFactory ValueEditorFactory,
                                       IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Stored before validation because InitRounding reaches the model only through this
            // field; if Params is null, a check below throws before anything reads the field.
            m_Params = Params;


            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("Params", Params);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);


            VolumeDigits = ValueEditorFactory.Create(Params.VolumeDigits,
                                                     param => Params.SetVolumeDigits(param),
                                                     "SankiAzt_SetVolumeDigits").Async().Build();

            PriceDigits = ValueEditorFactory.Create(Params.PriceDigits,
                                                    param => Params.SetPriceDigits(param),
                                                    "SankiAzt_SetPriceDigits").Async().Build();

            SumDigits = ValueEditorFactory.Create(Params.SumDigits,
                                                  param => Params.SetSumDigits(param),
                                                  "SankiAzt_SetSumDigits").Async().Build();

            IsPause = ValueEditorFactory.Create(Params.IsPause,
                                                param => Params.SetIsPause(param),
                                                "SankiAzt_SetIsPause").Async().Build();


            // Called last, once m_Params is set, since the rounding list uses that field both for
            // its initial selection and for its setter.
            InitRounding(AsyncItemsCollectionViewFactory);
        }

        #endregion
        #region Public Properties

        public IValueEditor<uint?> VolumeDigits { get; private set; }
        public IValueEditor<uint?> PriceDigits { get; private set; }
        public IValueEditor<uint?> SumDigits { get; private set; }
        public IValueEditor<bool?> IsPause { get; private set; }

        public IItemsCollectionView<TSankiAztRounding> Roundings { get; private set; }

        #endregion
        #region Private Methods

        private void InitRounding(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            var items = EnumItemsListGenerator.GetItems<TSankiAztRounding>(null);

            // The list offers the generated enum items and starts with the model's current
            // Rounding selected. It casts each chosen item to the nullable enum type expected by
            // the setter, then passes that value to SetRounding.
            Roundings = AsyncItemsCollectionViewFactory.Create(items,
                                                               m_Params.Rounding,
                                                               It => (TSankiAztRounding?)It,
                                                               param => m_Params.SetRounding(param),
                                                               "SankiAzt_SetRounding").Async().Build();
        }

        #endregion
    }
}
