/*
 * One row of the import error list: the source line number of a card and one of its parsing
 * errors.
 */
namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument
{
    using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

    public class ErrorEntry : ObservableObjectBase
    {
        public ErrorEntry(int LineNumber, CardParsingErrors Error)
        {
            this.LineNumber = LineNumber;
            this.Error = Error;
        }

        public int LineNumber { get; private set; }
        public CardParsingErrors Error { get; private set; }
    }
}
