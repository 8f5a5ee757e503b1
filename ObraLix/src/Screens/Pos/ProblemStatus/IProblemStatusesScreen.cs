
namespace ObraLix.Screens.Pos.ProblemStatus
{
    public interface IProblemStatusesScreen
    {
    }
}
