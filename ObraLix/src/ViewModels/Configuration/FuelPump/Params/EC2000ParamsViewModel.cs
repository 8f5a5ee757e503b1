/*
 * Exposes four settings of an IEuroPumpParams model to the view as value editors. The constructor
 * checks both arguments, then asks the factory for one editor per setting. Each editor starts from
 * the model's current value and gets a setter lambda that writes back through the model's matching
 * Set method. Each builder is finished with Async() and Build().
 */
using ObraLix.Models.Configuration.FuelPump.Params;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public class EC2000ParamsViewModel : GkViewModelBase
    {
        #region Private vars

        private IEC2000Params m_Params;

        #endregion /Private vars

        #region Constructors

        public EC2000ParamsViewModel(IEC2000Params Params, IValueEditorFactory ValueEditorFactory)
        {
            // Check parameters
            Catel.Argument.IsNotNull(nameof(Params), Params);
            // Both checks run before any editor is built, so a null argument throws from Catel
            // before the factory is used.
            Catel.Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);

            // Save to vars
            m_Params = Params;

            // Create editors
            CurDataMoneyDivisor = ValueEditorFactory.Create(Params.CurDataMoneyDivisor, param => Params.SetCurDataMoneyDivisor(param), "EC2000_SetCurDataMoneyDivisor").Async().Build();

            // Each lambda captures the Params argument, the same instance kept in m_Params, so an
            // edit goes to the model passed in here.
            IsCurDataInMoney = ValueEditorFactory.Create(Params.IsCurDataInMoney, param => Params.SetIsCurDataInMoney(param), "EC2000_SetIsCurDataInMoney").Async().Build();

            IsIgnoreNozzle = ValueEditorFactory.Create(Params.IsIgnoreNozzle, param => Params.SetIsIgnoreNozzle(param), "EC2000_SetIsIgnoreNozzle").Async().Build();

            IsIgnoreFinalSum = ValueEditorFactory.Create(Params.IsIgnoreFinalSum, param => Params.SetIsIgnoreFinalSum(param), "EC2000_SetIsIgnoreFinalSum").Async().Build();
        }

        #endregion /Constructors

        #region Public perperties

        /// <summary>
        /// The value types are nullable, so an editor can hold no value. The setters are private
        /// and assigned only in the constructor, so each editor is created once per view model.
        /// </summary>
        public IValueEditor<uint?> CurDataMoneyDivisor { get; private set; }

        public IValueEditor<bool?> IsCurDataInMoney { get; private set; }

        public IValueEditor<bool?> IsIgnoreNozzle { get; private set; }

        public IValueEditor<bool?> IsIgnoreFinalSum { get; private set; }
        #endregion /Public perperties

        #region Commands

        #endregion /Commands
    }
}
