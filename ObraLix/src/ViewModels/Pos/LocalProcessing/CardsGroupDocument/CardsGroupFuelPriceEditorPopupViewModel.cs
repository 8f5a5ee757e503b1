/*
 * Builds the editors a popup shows for one fuel price cell of a cards group document: two Boolean
 * editors for the base-price and restricted flags, and five editors for own price, discount,
 * discount percent, surcharge and surcharge percent. The constructor checks its inputs, keeps the
 * cell and the fuel price object it exposes through DocCardFuelPrice, then calls UpdateEditors,
 * which reads both. Each editor takes its starting value from the cell and sends edits to a setter
 * on the fuel price object. Boolean edits report status with Blocking severity and the five value
 * editors with Background.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor.concrete;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument
{
    /// <summary>
    /// Represents viewModel for CardsGroupFuelPriceEditorPopupView view.
    /// </summary>
    public class CardsGroupFuelPriceEditorPopupViewModel : GkPopupContentViewModelBase
    {
        /// <summary>
        /// Log produced by the base class's CreateLog from the injected log.
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Supplies the starting value of each of the seven editors and exposes the fuel price
        /// object kept in m_DocCardFuelPrice.
        /// </summary>
        private readonly IFuelPriceCell m_FuelPriceCell;

        /// <summary>
        /// Receives every write the editors make; read from the cell once in the constructor, so
        /// later writes go to the object the cell returned then.
        /// </summary>
        private readonly IDocCardFuelPrice m_DocCardFuelPrice;

        /// <summary>
        /// Builds the two Boolean editors through a fluent chain of Create, WithStatus, Async,
        /// WithFallBackSupport and Build.
        /// </summary>
        private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;

        /// <summary>
        /// Builds each of the five value editors in one Create call taking the cell value, a
        /// setter, a status function and a string key.
        /// </summary>
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;

        //--------------------------------------------------------------------

        public CardsGroupFuelPriceEditorPopupViewModel(IFuelPriceCell FuelPriceCell,
                                                       IGkCommandFactory GkCommandFactory,
                                                       IGkValueEditorFactory ValueEditorWithStatusFactory,
                                                       IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
                                                       ILog Log)
            : base(GkCommandFactory, Log)
        {
            // Log is checked before CreateLog receives it; any failed check below stops
            // construction before an editor is built.
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);

            Catel.Argument.IsNotNull("FuelPriceCell", FuelPriceCell);
            // The nested fuel price object is checked too, because every editor's setter calls
            // into it, directly or through SetFuelPriceBase and SetRestricted.
            Catel.Argument.IsNotNull("FuelPriceCell.DocCardFuelPrice", FuelPriceCell.DocCardFuelPrice);
            Catel.Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
            Catel.Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            m_FuelPriceCell = FuelPriceCell;

            m_DocCardFuelPrice = FuelPriceCell.DocCardFuelPrice;

            m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
            m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;

            // Must stay after every assignment above, since UpdateEditors reads the cell, the fuel
            // price object and both factories.
            UpdateEditors();
        }

        //-----------------------------------

        protected override void OnPopupOpened()
        {
            // Nothing
        }

        protected override void OnPopupClosed()
        {
            // Nothing
        }

        //-----------------------------------

        private void UpdateEditors()
        {
            // The editor calls SetFuelPriceBase rather than the document, so only a true value is
            // forwarded.
            IsBasePriceEditor = m_ValueEditorWithStatusFactory
                //
                .Create( m_FuelPriceCell.IsBasePrice,
                         SetFuelPriceBase,
                         "FuelPriceCell_SetFuelPriceBase" )
                //
                .WithStatus( ( Result ) =>
                {
                    // Blocking severity sets the base-price flag apart from the five value
                    // editors, which report at Background.
                    return new MessageData<GkEvents>( SeverityLevels.Blocking,
                                                      GkEvents.LocalProcessingGroup_SetFuelPriceBase,
                                                      Result );
                } )
                //
                .Async( EditorAsyncMode.OnePendingUntilNewUpdate )
                //
                .WithFallBackSupport()
                //
                .Build();

            //-----------------------------------

            OwnFuelPriceEditor = m_MeasurableEditorWithStatusFactory.Create( m_FuelPriceCell.OwnFuelPrice,
                                                                             m_DocCardFuelPrice.SetOwnFuelPrice,
                                                                             ( Result ) =>
                                            {
                                                // Status for own-price edits wraps the Result from
                                                // SetOwnFuelPrice with its own event code at
                                                // Background severity.
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetOwnFuelPrice,
                                                                                  Result );
                                            },
                                                                             "FuelPriceCell_SetOwnFuelPrice");

            // The discount amount and discount percent use separate setters on the document, so
            // each editor writes only its own value.
            FuelDiscountEditor = m_MeasurableEditorWithStatusFactory.Create( m_FuelPriceCell.FuelDiscount,
                                                                             m_DocCardFuelPrice.SetFuelDiscount,
                                                                             ( Result ) =>
                                            {
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetFuelDiscount,
                                                                                  Result );
                                            },
                                                                             "FuelPriceCell_SetFuelDiscount");

            // Exposed as IDiscountEditor, like the surcharge percent, while the own price,
            // discount and surcharge amount editors are exposed as IPriceEditor.
            FuelDiscountPercentEditor = m_MeasurableEditorWithStatusFactory.Create( m_FuelPriceCell.FuelDiscountPercent,
                                                                                    m_DocCardFuelPrice.SetFuelDiscountPercent,
                                                                                    ( Result ) =>
                                            {
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetFuelDiscountPercent,
                                                                                  Result );
                                            },
                                                                                    "FuelPriceCell_SetFuelDiscountPercent");

            // Same construction as the discount amount editor; only the cell value, the setter,
            // the event code and the string key differ.
            FuelSurchargeEditor = m_MeasurableEditorWithStatusFactory.Create( m_FuelPriceCell.FuelSurcharge,
                                                                              m_DocCardFuelPrice.SetFuelSurcharge,
                                                                              ( Result ) =>
                                            {
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetFuelSurcharge,
                                                                                  Result );
                                            },
                                                                              "FuelPriceCell_SetFuelSurcharge");

            // Last of the five value editors, each passing its setter as a method group so edits
            // reach the document with no filtering.
            FuelSurchargePercentEditor = m_MeasurableEditorWithStatusFactory.Create( m_FuelPriceCell.FuelSurchargePercent,
                                                                                     m_DocCardFuelPrice.SetFuelSurchargePercent,
                                                                                     ( Result ) =>
                                            {
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetFuelSurchargePercent,
                                                                                  Result );
                                            },
                                                                                     "FuelPriceCell_SetFuelSurchargePercent");

            // Built like IsBasePriceEditor: Blocking severity, the same async mode and fallback
            // step, with SetRestricted as the setter.
            IsRestrictedEditor = m_ValueEditorWithStatusFactory
                //
                .Create( m_FuelPriceCell.IsRestricted,
                         SetRestricted,
                         "FuelPriceCell_SetRestricted" )
                //
                .WithStatus( ( Result ) =>
                {
                    return new MessageData<GkEvents>( SeverityLevels.Blocking,
                                                      GkEvents.LocalProcessingGroup_SetFuelRestricted,
                                                      Result );
                } )
                //
                .Async( EditorAsyncMode.OnePendingUntilNewUpdate )
                //
                .WithFallBackSupport()
                //
                .Build();
        }

        //-------------------
        //---IsRestrictedEditor
        //-------------------

        private Result SetRestricted( Boolean IsRestricted )
        {
            // Only true reaches the document; for example, an edit to false returns S_Ok and calls
            // nothing, so clearing the flag does not change the document here.
            if (IsRestricted)
                return m_DocCardFuelPrice.SetRestricted();

            return ResCode.S_Ok;
        }

        //-------------------
        //---IsBasePriceEditor
        //-------------------

        private Result SetFuelPriceBase( Boolean IsBasePrice )
        {
            // Same rule as SetRestricted: true calls SetFuelPriceBase and returns its Result,
            // false returns S_Ok without touching the fuel price object.
            if (IsBasePrice)
                return m_DocCardFuelPrice.SetFuelPriceBase();
            
            return ResCode.S_Ok;
        }

        //--------------------------------------------------------------------

        public IValueEditor<Boolean> IsBasePriceEditor { get; private set; }

        /// <summary>
        /// These editors are assigned only in UpdateEditors, which the constructor calls once; the
        /// private setters allow no other assignment.
        /// </summary>
        public IPriceEditor OwnFuelPriceEditor { get; private set; }

        public IPriceEditor FuelDiscountEditor { get; private set; }

        public IDiscountEditor FuelDiscountPercentEditor { get; private set; }

        public IPriceEditor FuelSurchargeEditor { get; private set; }

        public IDiscountEditor FuelSurchargePercentEditor { get; private set; }

        public IValueEditor<Boolean> IsRestrictedEditor { get; private set; }
    }
}
