/*
 * Scales column widths to the main window's shape. DetermineWainWndSizeRate resolves the window
 * size service from the IoC container and returns width divided by height only when that ratio is
 * above the 3x4 anchor. CalcCollumnWidth interpolates linearly between a width given for the 3x4
 * anchor and one given for the 16x9 anchor. Both methods return 0 when no ratio applies, so
 * callers need to handle 0.
 */
using Catel.IoC;
using CoreCs.Containers;

namespace ObraLix.Services.Windows
{
    public static class MainWndSizeServiceHelper
    {
        private const double Wnd3x4Rate = 1.2539;
        private const double Wnd16x9Rate = 1.8577;

        public static double DetermineWainWndSizeRate()
        {
            var wndSizeService = IoC.Instance.TryResolveType<IMainWndSizeService>();
            // With no registered service the ratio is reported as 0, which CalcCollumnWidth then
            // turns into a width of 0.
            if (wndSizeService == null)
            {
                return 0;
            }

            double wndW = wndSizeService.MainWndWidth;
            double wndH = wndSizeService.MainWndHeight;
            if (wndW > 0 && wndH > 0)
            {
                var rate = wndW / wndH;
                if (rate > Wnd3x4Rate)
                {
                    return rate;
                }
            }
            return 0;
        }

        public static double CalcCollumnWidth(double Width_4_3, double Width_16_9)
        {
            double mainWndRate = DetermineWainWndSizeRate();
            if (mainWndRate > 0)
            {
                const double Wnd3x4RateDelta = Wnd16x9Rate - Wnd3x4Rate;//=0.6037999999999999

                // The slope is the change in width per unit of ratio between the two anchors. For
                // example, with widths 100 and 160 the slope is 60 / 0.6038, about 99.37, so a
                // ratio of 1.5558 gives 0.3019 × 99.37 + 100, about 130. Ratios above 1.8577
                // extrapolate past the 16x9 width.
                double koef = (Width_16_9-Width_4_3)/Wnd3x4RateDelta;
                double res = ((mainWndRate - Wnd3x4Rate) * koef) + Width_4_3;
                
                return res;
            }
            return 0;
        }
    }
}
