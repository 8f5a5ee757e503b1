/*
 * Supplies a fixed set of readiness flags for design-time preview and has no logic beyond storing
 * properties. The constructor fills most flags with a hard-coded mix of true and false, so a bound
 * view can show both states at once. Flags it does not touch keep the bool default of false. No
 * property raises change notifications.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels
{
    /// <summary>
    /// Конструктор-заглушка для дизайнера.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DesignSystemInitViewModel
    {
        /// <summary>
        /// Assigns sixteen flags. IsFullyReady, IsAgentConfigReady and IsAgentPayModeReady are not
        /// set here and stay false.
        /// </summary>
        public DesignSystemInitViewModel()
        {
            IsAgentSalesManagerReady = true;
            IsErrorState = false;
            IsDbaseReady = false;
            IsAgentAccessReady = true;
            IsAgentSalesReady = false;
            IsAgentShiftReady = true;
            IsAgentStateStorageReady = true;
            IsFiscalRegManagerReady = true;
            IsFuelKindsManagerReady = false;
            IsFuelPumpsManagerReady = false;
            IsFuelTanksManagerReady = true;
            IsPayModeManagerReady = false;
            IsReportManagerReady = true;
            IsSalesBasketManagerReady = false;
            IsSalesGoodsManagerReady = true;
            IsShiftManagerReady = false;

        }

        /// <summary>
        /// Not derived from the other flags, so it stays false even when every individual flag is
        /// true.
        /// </summary>
        public bool IsFullyReady { get; set; }
        public bool IsAgentSalesManagerReady { get; set; }
        public bool IsErrorState { get; set; }
        public bool IsDbaseReady { get; set; }
        public bool IsAgentAccessReady { get; set; }
        public bool IsAgentSalesReady { get; set; }
        public bool IsAgentShiftReady { get; set; }
        public bool IsAgentStateStorageReady { get; set; }
        public bool IsFiscalRegManagerReady { get; set; }
        public bool IsFuelKindsManagerReady { get; set; }
        public bool IsFuelPumpsManagerReady { get; set; }
        public bool IsFuelTanksManagerReady { get; set; }
        public bool IsPayModeManagerReady { get; set; }
        public bool IsReportManagerReady { get; set; }
        public bool IsSalesBasketManagerReady { get; set; }
        public bool IsSalesGoodsManagerReady { get; set; }
        public bool IsShiftManagerReady { get; set; }

        public bool IsAgentConfigReady { get; set; }
        public bool IsAgentPayModeReady { get; set; }
    }
}
