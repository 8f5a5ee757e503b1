/*
 * Null object for a fiscal register tax section, exposed as the Instance built in its static
 * constructor; its id and number are the Invalid values of their types, and its name is an empty
 * string returned on each read.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FiscalReg
{
    [ExcludeFromCodeCoverage]
    public class NullFiscalRegTaxSection : NullModelBase, IFiscalRegTaxSection
    {
        public static NullFiscalRegTaxSection Instance { get; private set; }

        static NullFiscalRegTaxSection()
        {
            Instance = new NullFiscalRegTaxSection();
        }

        public Id<CFiscalReg> FiscalRegId { get { return Id<CFiscalReg>.Invalid; } }
        public Num<CFrTaxSection> FrPayTaxSectionNum { get { return Num<CFrTaxSection>.Invalid; }}
        public string Name { get { return ""; } }
    }
}
