/*
 * Exposes the fuel kind and pay mode named in a fuel-price-absent problem as bindable display
 * values. The constructor builds two ManagerBasedItemMapper instances. Each is given an id from
 * the parameters, a null-object default and its manager, plus a lambda that copies the item's
 * ShortName or Name into a Catel property with a private setter. Those lambdas are the only
 * writers of FuelKindShortName and PayModeName. Both mappers are also handed to
 * RegisterDisposable.
 */
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
    public class ProblemFielPriceAbsentParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public ProblemFielPriceAbsentParamsViewModel(IProblemFuelPriceAbsentParams ProblemFuelPriceAbsentParams, IFuelKindsManager FuelKindsManager, IPayModeManager PayModeManager)
        {
            // All three arguments are checked before any mapper is built, so a null argument
            // throws ArgumentNullException with its name before the parameters are read for their
            // ids.
            Argument.IsNotNull("ProblemFuelPriceAbsentParams", ProblemFuelPriceAbsentParams);
            Argument.IsNotNull("PayModeManager", PayModeManager);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            //FuelKind
            m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(ProblemFuelPriceAbsentParams.FuelKindId, NullFuelKind.Instance,
                                                                                 (FuelKind) => FuelKindShortName = FuelKind.ShortName,
                                                                                 FuelKindsManager);
            //PayMode
            m_PayModeMapper = new ManagerBasedItemMapper<IPayMode, CPayMode>(ProblemFuelPriceAbsentParams.PayModeId, NullPayMode.Instance,
                                                                             (PayMode) => PayModeName = PayMode.Name,
                                                                             PayModeManager);
            // Both mappers hold lambdas that write into this view model, so they are passed to the
            // base class's RegisterDisposable as well as stored in the fields.
            RegisterDisposable(m_PayModeMapper);
            RegisterDisposable(m_FuelKindMapper);
        }
        #endregion //Constructors
    
    
        #region ViewModel Properties

		//FuelKindShortName
		public static readonly PropertyData FuelKindShortNameProperty = RegisterProperty("FuelKindShortName", typeof(string));
		/// <summary>
		/// Unlike PayModeName, this is typed string and holds the ShortName text directly. It stays
		/// at Catel's default, null, until the fuel kind lambda first assigns it.
		/// </summary>
		public string FuelKindShortName
		{
			get { return GetValue<string>(FuelKindShortNameProperty); }
			private set { SetValue(FuelKindShortNameProperty, value); }
		}


		//PayModeName
        public static readonly PropertyData PayModeNameProperty = RegisterProperty("PayModeName", typeof(IValue<string>));
        public IValue<string> PayModeName
        {
            get { return GetValue<IValue<string>>(PayModeNameProperty); }
            private set { SetValue(PayModeNameProperty, value); }
        }

		#endregion //ViewModel Properties

		#region Private Data Members

        private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
        private ManagerBasedItemMapper<IPayMode, CPayMode> m_PayModeMapper;

        private DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
		#endregion //Private Data Members
	}
}
