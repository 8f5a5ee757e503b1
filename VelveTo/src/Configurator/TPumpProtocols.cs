/*
 * Dispenser protocols stored as int in two bands. The first runs 0 to 45 without gaps, with zero
 * being PPUnknown and the default value. The second runs 1000 to 1004.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPumpProtocols : int
	{
		/// <summary>
		/// The first band ends at 45 and the second starts at 1000, so numbers 46 to 999 carry no
		/// name.
		/// </summary>
		PPJinxingCom = 45
		,PPJinxing = 44
		,PPHQHP = 43
		,PPKoreaEne = 42
		,PPKwangShin = 41
		,PPUNSG = 40
		,PPTatsunoStandard = 39
		,PPTatsunoPDE = 38
		,PPCSCP_V102 = 37
		,PPGraf = 36
		,PPFornovo = 35
		,PPEagleStar = 34
		,PPZcheng = 33
		,PPAzt2N = 32
		,PPDoms = 31
		,PPCenstar = 30
		,PPBlueSkyMP = 29
		,PPBlueSky = 28
		,PPPumpControlGC22 = 27
		,PPSankiAzt = 26
		,PPLanfeng = 25
		,PPHongYang = 24
		,PPTim = 23
		,PPWayneFusion = 22
		,PPTA_KZN = 21
		,PPUDO = 20
		,PPDLink2 = 19
		,PPPetroleum = 18
		,PPS4Dart = 17
		,PPWayne = 16
		,PPUZSG = 15
		,PPTokheim = 14
		,PPBriririx = 13
		,PPShelf = 12
		,PPSanki = 11
		,PPLivny = 10
		,PPIskra = 9
		,PPEC2000 = 8
		,PPEuroPump = 7
		,PPZendator = 6
		,PPAzt20 = 5
		,PPAdast = 4
		,PPGascomm = 3
		,PPAscomm = 2
		,PPDemo = 1
		,PPUnknown = 0,
		// Names the GasKitUI callers use.
		ADP = 1000,
		Atgss = 1001,
		CN = 1002,
		Topaz = 1003,
		WayneSatellite = 1004,
	}
}
