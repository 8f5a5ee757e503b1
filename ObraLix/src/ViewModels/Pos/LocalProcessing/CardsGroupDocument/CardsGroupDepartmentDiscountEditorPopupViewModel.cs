/*
 * Builds the editors a popup shows for one department discount cell of a cards group document: two
 * Boolean editors for the base-price and restricted flags, and two editors for the department
 * discount and surcharge percents. The constructor checks its inputs, keeps the cell and the price
 * object the cell exposes through DocCardGoodsPrice, then calls UpdateEditors, which reads both.
 * Each editor starts from a value on the cell and sends edits to a setter on that price object. It
 * also gets a function that wraps the setter's Result in MessageData with a GkEvents code and a
 * severity.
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
    /// Represents viewModel for CardsGroupDepartmentDiscountEditorPopupView view.
    /// </summary>
    public class CardsGroupDepartmentDiscountEditorPopupViewModel : GkPopupContentViewModelBase
    {
        /// <summary>
        /// Log produced by the base class's CreateLog from the injected log.
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Supplies the starting value of each of the four editors and exposes the price object
        /// kept in m_DocCardGoodsPrice.
        /// </summary>
        private readonly IDepartmentDiscountCell m_DepartmentDiscountCell;

        /// <summary>
        /// Receives every write the editors make; read from the cell once in the constructor, so
        /// later writes go to the object the cell returned then.
        /// </summary>
        private readonly IDocCardGoodsPrice m_DocCardGoodsPrice;

        /// <summary>
        /// Builds the two Boolean editors through a fluent chain that ends in Build.
        /// </summary>
        private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;

        /// <summary>
        /// Builds each percent editor in a single Create call.
        /// </summary>
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;

        //--------------------------------------------------------------------

        public CardsGroupDepartmentDiscountEditorPopupViewModel(IDepartmentDiscountCell DepartmentDiscountCell,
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

            Catel.Argument.IsNotNull("DepartmentDiscountCell", DepartmentDiscountCell);
            // The nested price object is checked as well, because UpdateEditors binds editors to
            // its setters and the Boolean setters call into it.
            Catel.Argument.IsNotNull("DepartmentDiscountCell.DocCardGoodsPrice", DepartmentDiscountCell.DocCardGoodsPrice);
            Catel.Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
            Catel.Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            m_DepartmentDiscountCell = DepartmentDiscountCell;

            m_DocCardGoodsPrice = DepartmentDiscountCell.DocCardGoodsPrice;

            m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
            m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;

            // Must stay after every assignment above, since UpdateEditors reads the cell, the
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
            //-----------------------------------

            IsBasePriceEditor = m_ValueEditorWithStatusFactory
                //
                .Create( m_DepartmentDiscountCell.IsBasePrice,
                         SetDepartmentPriceBase,
                         "DepartmentDiscountCell_SetDepartmentPriceBase")
                //
                .WithStatus( ( Result ) =>
                {
                    // Base-price edits report with Blocking severity, while the two percent
                    // editors use Background.
                    return new MessageData<GkEvents>( SeverityLevels.Blocking,
                                                      GkEvents.LocalProcessingGroup_SetDepartmentPriceBase,
                                                      Result );
                } )
                //
                .Async( EditorAsyncMode.OnePendingUntilNewUpdate )
                //
                .WithFallBackSupport()
                //
                .Build();

            // SetDepartmentDiscountPercent is passed as a method group, so each edit reaches the
            // price object directly, with none of the true/false filtering the Boolean setters
            // apply.
            DepartmentDiscountPercentEditor = m_MeasurableEditorWithStatusFactory.Create( m_DepartmentDiscountCell.DepartmentDiscountPercent,
                                                                                          m_DocCardGoodsPrice.SetDepartmentDiscountPercent,
                                                                                          ( Result ) =>
                                            {
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetDepartmentDiscountPercent,
                                                                                  Result );
                                            },
                                                                                          "DepartmentDiscountCell_SetDepartmentDiscountPercent" );

            // Built the same way as the discount editor; only the cell value, the setter, the
            // event code and the string key differ.
            DepartmentSurchargePercentEditor = m_MeasurableEditorWithStatusFactory.Create( m_DepartmentDiscountCell.DepartmentSurchargePercent,
                                                                                           m_DocCardGoodsPrice.SetDepartmentSurchargePercent,
                                                                                           ( Result ) =>
                                            {
                                                return new MessageData<GkEvents>( SeverityLevels.Background,
                                                                                  GkEvents.LocalProcessingGroup_SetDepartmentSurchargePercent,
                                                                                  Result );
                                            },
                                                                                           "DepartmentDiscountCell_SetDepartmentSurchargePercent");

            // Built like IsBasePriceEditor: Blocking severity, the same async mode and fallback
            // step, with SetRestricted as the setter.
            IsRestrictedEditor = m_ValueEditorWithStatusFactory
                //
                .Create( m_DepartmentDiscountCell.IsRestricted,
                         SetRestricted,
                         "DepartmentDiscountCelll_SetRestricted" )
                //
                .WithStatus( ( Result ) =>
                {
                    return new MessageData<GkEvents>( SeverityLevels.Blocking,
                                                      GkEvents.LocalProcessingGroup_SetDepartmentRestricted,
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
                return m_DocCardGoodsPrice.SetRestricted();

            return ResCode.S_Ok;
        }

        //-------------------
        //---IsBasePriceEditor
        //-------------------

        private Result SetDepartmentPriceBase( Boolean IsBasePrice )
        {
            // Same rule as SetRestricted: true calls SetDepartmentPriceBase and returns its
            // Result, false returns S_Ok without touching the price object.
            if (IsBasePrice)
                return m_DocCardGoodsPrice.SetDepartmentPriceBase();

            return ResCode.S_Ok;
        }

        //--------------------------------------------------------------------

        public IValueEditor<Boolean> IsBasePriceEditor { get; private set; }

        /// <summary>
        /// These editors are assigned only in UpdateEditors, which the constructor calls once; the
        /// private setters allow no other assignment.
        /// </summary>
        public IDiscountEditor DepartmentDiscountPercentEditor { get; private set; }

        public IDiscountEditor DepartmentSurchargePercentEditor { get; private set; }

        public IValueEditor<Boolean> IsRestrictedEditor { get; private set; }
    }
}
