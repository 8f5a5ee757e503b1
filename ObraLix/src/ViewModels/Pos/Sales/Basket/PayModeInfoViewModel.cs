/*
 * Exposes the card number of an active pay mode to the view, passing through the value object from
 * IActivePayMode.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class PayModeInfoViewModel : GkViewModelBase
    {
        private readonly IActivePayMode m_ActivePayMode;

        public PayModeInfoViewModel(IActivePayMode ActivePayMode)
        {
            Catel.Argument.IsNotNull("PayModeInfo", ActivePayMode);
            m_ActivePayMode = ActivePayMode;
        }

        public IValue<string> CardNumber
        {
            get
            {
                // Read on every access, so the property always reflects the pay mode passed to the
                // constructor.
                return m_ActivePayMode.CardNumber;
            }
        }
    }
}
