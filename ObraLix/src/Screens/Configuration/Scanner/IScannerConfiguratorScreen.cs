using ObraLix.Models.Configuration.Scanner;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Scanner
{
    public interface IScannerConfiguratorScreen : IConfiguratorScreen<IScanner, CScanner>
    {
    }
}
