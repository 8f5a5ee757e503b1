using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Scanner
{
    public interface IScannerConfigurator : IConfigurator<IScanner, CScanner>
    {
    }
}
