/*
 * Wraps one binding between a fuel kind and a purse number for display in a list. The constructor
 * takes the binding from the context and resolves the fuel kind through the configurator only when
 * the binding is not marked as goods. It then builds an asynchronous purse-number editor that
 * writes back through SetFuelKindPurseBinding. IsGoods reads straight from the binding, so it
 * always shows the model's current flag.
 */
using System.Collections.Generic;


using Catel;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelKind;
using CoreCs.BaseTypes;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.Helpers;
using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    /**
     * <summary>
     * ViewModel элемента списка привязок кодов видов ТРК к кассам терминала "Спектатор".
     * </summary>
     */
    public class PetrolPlusFuelKindToPurseBindingListItemViewModel : GkViewModelBase
    {
        //==================================================
        // Fields
        //==================================================

        private readonly IPetrolPlusFuelKindToPurseBinding m_FuelKindToPurseBinding;
        /// <summary>
        /// Resolved once in the constructor and left null for goods bindings; later changes to
        /// FuelKindId or IsGoods do not update it.
        /// </summary>
        private readonly IFuelKind m_FuelKind;

        //==================================================
        // Constructor
        //==================================================
        
        public PetrolPlusFuelKindToPurseBindingListItemViewModel(FuelKindToPurseBindingContext Context, IFuelKindConfigurator FuelKindsManager, IValueEditorFactory ValueEditorFactory)
        {
            // All three arguments are required, and each check throws before anything is stored.
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("Context", Context);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // This assignment must come before the IsGoods check below, because IsGoods reads
            // through this field.
            m_FuelKindToPurseBinding = Context.FuelKindToPurseBinding;

            // Окончательно выбранный вид ТРК
            if (!IsGoods.Value.GetValueOrDefault())
            {
                // A null IsGoods value counts as false, so the lookup runs unless the flag is
                // explicitly true.
                m_FuelKind = FuelKindsManager.FindItem(Context.FuelKindToPurseBinding.FuelKindId);
            }

            // Параметр: Номер кассы (если не указан, то печать чека не осуществляется)
            PurseNum = ValueEditorFactory
                .Create<uint?>(m_FuelKindToPurseBinding.PurseNum,
                               (param) => m_FuelKindToPurseBinding.SetFuelKindPurseBinding(param),
                               "PetrolPlus_SetFuelKindPurseBinding")
                .Async()
                .Build();
        }

        //==================================================
        // Properties
        //==================================================

        /**
         * <summary>Выбранный вид ТРК</summary>
         */
        public IFuelKind FuelKind
        {
            // Returns the value resolved at construction, which is null when the binding was goods
            // at that moment.
            get
            {
                return m_FuelKind;
            }
        }

        /** <summary>Это товар?</summary> */
        public IValidatableValue<bool?> IsGoods { get { return m_FuelKindToPurseBinding.IsGoods; } }

        /// <summary>
        /// Nullable, so an empty purse number can be edited and written back as null.
        /// </summary>
        public IValueEditor<uint?> PurseNum { get; private set; }
    }
}
