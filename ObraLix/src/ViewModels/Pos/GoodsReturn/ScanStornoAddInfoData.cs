/*
 * Captures a basket together with whether it currently allows scanning storno add info.
 */
using CoreCli;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.GoodsReturn {
    public struct ScanStornoAddInfoData {
        public ScanStornoAddInfoData(IBasket Basket) {
            this = new ScanStornoAddInfoData();
            this.Basket = Basket;
            // This is a snapshot, so later changes to the basket's flag are not reflected here.
            CanStornoAddInfo = Basket.CanScanStornoAddInfo.Value;
        }
        public IBasket Basket { get; private set; }
        public Result CanStornoAddInfo { get; private set; }
    }
}
