/*
 * Holds the outcome of parsing a group of cells: the errors collected, whether every cell was
 * empty, and, in the generic subclass, the parsed value.
 */
using System.Collections.Generic;
using System.Linq;



namespace ObraLix.Services.GoodsExcelService.Comon
{
    public class ParseResult
    {
        public ParseResult()
        {
            Errors = new List<ParseError>();
            AllCellsAreEmpty = true;
        }


        public IList<ParseError> Errors { get; private set; }
        public bool AllCellsAreEmpty { get; set; }

        public bool IsError => Errors.Any();
    }



    public class ParseResult<TData> : ParseResult
    {
        public TData Value { get; set; }
    }
}
