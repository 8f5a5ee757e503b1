/*
 * Models the card-processing setting of one pay mode, identified by its Id, for a configuration
 * UI. Reads and writes both go through the configurator, so the two values held here are only
 * copies. Update pulls the stored card processing and its allowed options from the configurator
 * into the held value and the observable list. SetUsedCardProcessing writes to the configurator
 * only, so UsedCardProcessing shows the new choice only after the next Update. GetValidators
 * exposes the held value for validation.
 */
#region Using directives

using System.Collections.Generic;
using CoreCs.BaseTypes;
using Catel.Collections;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Helpers;
using CoreCs.Values.common.Value;
using CoreCli;

#endregion

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
    /// <summary>
    ///     Внутреннаяя модель параметров типа оплаты <see cref="CL_SQL_Data.PayModeFiles.PMPetrolPlus.CPMPetrolPlus" />
    /// </summary>
    public class PetrolPlusParams : ParamsBase, IPetrolPlusParamsUpdatable
    {
        #region Fields

        /// <summary> Конфигуратор </summary>
        private readonly IGkPayModeConfigurator m_Configurator;

        /// <summary> ИД Типа оплаты </summary>
        private readonly Id<CPayMode> m_Id;

        /// <summary>Параметр Процессинг по карте для сделки</summary>
        private readonly ValidatableValue<TCardTerminalProcessingKinds?> m_UsedCardProcessing =
            new ValidatableValue<TCardTerminalProcessingKinds?>();

        /// <summary>Список возможных Процессинг по карте для сделки</summary>
        private readonly FastObservableCollection<TCardTerminalProcessingKinds?> m_PossibleUsedCardProcessings =
            new FastObservableCollection<TCardTerminalProcessingKinds?>();

        #endregion

        #region Constructors

        public PetrolPlusParams(Id<CPayMode> Id, IGkPayModeConfigurator Configurator)
        {
            // Only the configurator is checked, because SetUsedCardProcessing and Update both call
            // it without a null check.
            Catel.Argument.IsNotNull("Configurator", Configurator);
            m_Id = Id;
            m_Configurator = Configurator;
        }

        #endregion

        #region Properties

        /// <summary>Список возможных Процессинг по карте для сделки</summary>
        public FastObservableCollection<TCardTerminalProcessingKinds?> PossibleUsedCardProcessings
        {
            get { return m_PossibleUsedCardProcessings; }
        }

        /// <summary>Параметр Процессинг по карте для сделки</summary>
        public IValidatableValue<TCardTerminalProcessingKinds?> UsedCardProcessing
        {
            get { return m_UsedCardProcessing; }
        }

        #endregion

        #region Methods

        /// <summary>Задаёт Процессинг по карте для сделки</summary>
        public Result SetUsedCardProcessing(TCardTerminalProcessingKinds? UsedCardProcessing)
        {
            // A null selection is rejected with InvalidArgument before the configurator is called,
            // so nothing is written.
            if (UsedCardProcessing == null)
                return Result.InvalidArgument;
            return m_Configurator.SetPetrolPlusUsedCardProcessing(m_Id, UsedCardProcessing.Value);
        }

        /// <summary>Обновляет себя в соответствии настройкой</summary>
        public void Update()
        {
            // If the Id is not found or the item is not an IGkPayMode, Update returns early and
            // both held values keep their previous contents.
            var aPayMode = m_Configurator.FetchItem(m_Id) as IGkPayMode;
            if (aPayMode == null)
                return;
            var aParams = aPayMode.GetPetrolPlusParams();
            if (aParams == null)
                return;
            // The existing readonly value object is passed in rather than replaced, so the
            // instance returned by UsedCardProcessing stays the same across updates.
            aParams.GetUsedCardProcessing(m_UsedCardProcessing);
            // The same collection instance is refilled, so anything bound to
            // PossibleUsedCardProcessings keeps watching one list.
            m_PossibleUsedCardProcessings.UpdateList(aParams.GetAppropriateUsedCardProcessings());
        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            // Only the selected value is validated; the list of possible values has no validator.
            return new IValidatable[] { m_UsedCardProcessing };
        }

        #endregion
    }
}
