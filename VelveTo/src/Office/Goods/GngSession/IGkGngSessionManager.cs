/*
 * Starts Gng sessions, hands out their session data and raises SessionUpdated for listeners.
 */
using System;
using CoreCli;

namespace VelveTo.Office.Goods.GngSession
{
    public interface IGkGngSessionManager : IGkManager
    {
        event EventHandler<EventArgs> SessionUpdated;
        IGkGngSessionData GetDBaseGoodsGngSessionData();
        Result StartGngSession();
    }
}
