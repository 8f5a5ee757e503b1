using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.ProblemStatus
{
    public interface IProblemStatusesScreen
    {
    }
}
