/*
 * Exposes four settings of an IEuroPumpParams model to the view as value editors, in the same way
 * as the EC2000 view model. It shares the money divisor and the two ignore flags with that model.
 * In place of the money flag it has a second price level flag, and every factory key starts with
 * EuroPump_. The constructor checks its arguments, then builds each editor from the current value
 * and a setter that writes to the model.
 */
using ObraLix.Models.Configuration.FuelPump.Params;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public class EuroPumpParamsViewModel : GkViewModelBase
    {
        #region Private vars

        private IEuroPumpParams m_Params;

        #endregion /Private vars

        #region Constructors

        public EuroPumpParamsViewModel(IEuroPumpParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Check parameters
            Catel.Argument.IsNotNull(nameof(Params), Params);
            // A null argument throws here, so no editor is built for a missing model.
            Catel.Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);

            // Save to vars
            m_Params = Params;

            // Create editors
            CurDataMoneyDivisor = ValueEditorFactory.Create(Params.CurDataMoneyDivisor, param => Params.SetCurDataMoneyDivisor(param), "EuroPump_SetCurDataMoneyDivisor").Async().Build();

            IsIgnoreNozzle = ValueEditorFactory.Create(Params.IsIgnoreNozzle, param => Params.SetIsIgnoreNozzle(param), "EuroPump_SetIsIgnoreNozzle").Async().Build();

            // Like the other lambdas, this one captures the constructor argument rather than
            // reading m_Params, so both refer to the same model instance.
            IsUsePriceLevel2 = ValueEditorFactory.Create(Params.IsUsePriceLevel2, param => Params.SetIsUsePriceLevel2(param), "EuroPump_SetIsUsePriceLevel2").Async().Build();

            IsIgnoreFinalSum = ValueEditorFactory.Create(Params.IsIgnoreFinalSum, param => Params.SetIsIgnoreFinalSum(param), "EuroPump_SetIsIgnoreFinalSum").Async().Build();
        }

        #endregion /Constructors

        #region Public perperties

        /// <summary>
        /// A null divisor is allowed by the uint? type. Its meaning comes from the model, not from
        /// this class.
        /// </summary>
        public IValueEditor<uint?> CurDataMoneyDivisor { get; private set; }

        public IValueEditor<bool?> IsIgnoreNozzle { get; private set; }

        public IValueEditor<bool?> IsUsePriceLevel2 { get; private set; }

        public IValueEditor<bool?> IsIgnoreFinalSum { get; private set; }
        #endregion /Public perperties

        #region Commands

        #endregion /Commands
    }
}
