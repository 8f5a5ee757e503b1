/*
 * Declares the DBaseGoods agent: an IGkAgent fed with DBaseGoodsUpdateArg that raises status and
 * database-state events and exposes status, state, the office goods manager and the reporter
 * address.
 */
namespace VelveTo.DBaseGoods
{   using System;
    using CoreCs.BaseTypes;
    
    using VelveTo.GasKitInfo;
    using VelveTo.ModulesAgent;
    using VelveTo.Office.Goods;
    using VelveTo.Configurator;
    
    

	
	/// <summary>
    /// Интерфейс агента DBaseGoods
	/// </summary>
	public interface IGkDBaseGoodsAgent
	    : IGkAgent<DBaseGoodsUpdateArg>
	{
		// События
		event EventHandler<EventArgs> StatusChanged;
        event EventHandler<EventArgs> DbStateChanged;
        /// <summary>
        /// The user id and its token are always passed together in one call.
        /// </summary>
        void SetUserInfo(Id<CUser> UserId, Id<CUserToken> UserToken);

        // Информация об агете
		DBaseGoodsStatusCli GetDBaseGoodsStatusCli();
		DBaseGoodsStateCli  GetDBaseGoodsStateCli();

        IGkOfficeGoodsManager GetOfficeGoodsManager();

        String GetReporterIp();
    };
}
