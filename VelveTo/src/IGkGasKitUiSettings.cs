/*
 * Reads and writes saved UI layout: column counts for the legacy sales and pumps screens, plus
 * window placement.
 */
namespace VelveTo
{
    public interface IGkGasKitUiSettings
    {
        int GetLegacySalesScreenParam();

        CoreCli.Result SetLegacySalesScreenParam(int Columns);

        TWindowParamsCli GetWindowParams();

        CoreCli.Result SetWindowParams(TWindowParamsCli Params);

        int GetPumpsScreenParam();

        CoreCli.Result SetPumpsScreenParam(int Columns);
    }
}
