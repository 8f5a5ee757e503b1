using System.Runtime.CompilerServices;
using Selsavio;
using Selsavio.File;

namespace CoreCli.Log
{
    public unsafe class CLogFactory
    {
        public CLogFactory()
        {
        }
    }
}
