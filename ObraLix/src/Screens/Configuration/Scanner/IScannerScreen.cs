using ObraLix.Models.Configuration.Scanner;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Scanner
{
    public interface IScannerScreen : ICheckableItemScreen<IScanner, CoreCs.BaseTypes.CScanner>
    {
    }
}
