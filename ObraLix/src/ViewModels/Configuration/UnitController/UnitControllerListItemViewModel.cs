/*
 * Shows one unit controller in a list by passing through its id, name and kind from the wrapped
 * item. It also derives whether the controller is a mobile pay unit and which mobile pay app kind
 * it uses. That derivation falls back to MobilePayAppTypeUndefined whenever the data is
 * incomplete.
 */
using Catel;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using VelveTo.Configurator;

namespace ObraLix.ViewModels.Configuration.UnitController
{
    /// <summary>
    /// View-Model описывающая элемент списка контроллеров
    /// </summary>
    public class UnitControllerListItemViewModel :
        ConfiguratorModelListItemViewModelBase<IUnitController, CUnitController>
    {
        public UnitControllerListItemViewModel(IConfiguratorModelContext<IUnitController, CUnitController> UnitController, IGkCommandFactory GkCommandFactory)
            : base(UnitController, GkCommandFactory, false)
        {
        }

        public Id<CUnitController> Id
        {
            get { return Item.Id; }
        }

        public IValue<string> Name
        {
            get { return Item.Name; }
        }

        public IValue<TUnitControllerKind?> UnitControllerKind
        {
            get { return Item.UnitControllerKind; }
        }

        /// <summary>
        /// True only when the kind is set and equals SUCMobilePay. An unset kind gives false.
        /// </summary>
        public bool IsMobilePay
        {
            get
            {
                if (Item.UnitControllerKind.HasValue())
                {
                    return Item.UnitControllerKind.Value == TUnitControllerKind.SUCMobilePay;
                }
                return false;
            }
        }

        /// <summary>
        /// The value is read step by step, and each missing piece returns
        /// MobilePayAppTypeUndefined. This happens when the controller is not mobile pay, when
        /// Params is null, when Params is not IMobilePayParams, or when the app kind is unset. For
        /// example, kind SUCMobilePay with a params object of another type gives Undefined.
        /// </summary>
        public TUnitControllerMobilePayAppKind MobilePayAppKind
        {
            get
            {
                if (!IsMobilePay)
                {
                    return TUnitControllerMobilePayAppKind.MobilePayAppTypeUndefined;
                }

                if (Item.Params.Value == null)
                {
                    return TUnitControllerMobilePayAppKind.MobilePayAppTypeUndefined;
                }

                var MobilePayParams = Item.Params.Value as IMobilePayParams;
                if (MobilePayParams == null)
                {
                    return TUnitControllerMobilePayAppKind.MobilePayAppTypeUndefined;
                }

                if (!MobilePayParams.MobilePayAppKind.HasValue())
                {
                    return TUnitControllerMobilePayAppKind.MobilePayAppTypeUndefined;
                }

                // After the HasValue() check, the second .Value unwraps the stored nullable into a
                // plain enum value.
                return MobilePayParams.MobilePayAppKind.Value.Value;
            }
        }
    }
}
