/*
 * Keeps only the problem it was built for; holding no native block, it has no disposal logic.
 */
namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    internal class CProblemDBaseModuleFailParamsCli : IGkProblemDBaseModuleFailParams
    {
        private CProblemCli m_Problem;

        public CProblemDBaseModuleFailParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;
        }
    }
}
