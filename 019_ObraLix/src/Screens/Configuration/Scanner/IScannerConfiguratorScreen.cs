using VelveTo.Authorization;
using ObraLix.Models.Configuration.Scanner;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Scanner
{
    public interface IScannerConfiguratorScreen : IConfiguratorScreen<IScanner, CScanner>
    {
    }
}
