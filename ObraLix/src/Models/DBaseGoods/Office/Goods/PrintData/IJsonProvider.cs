/*
 * Declares IJsonProvider, whose ToJson returns a JSON string, and JsonDefs, which holds the key
 * names as string constants.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    public interface IJsonProvider
    {
        string ToJson();
    }

    /// <summary>
    /// Has no access modifier, so it is internal to the assembly. Header keys come first, then the
    /// keys for detail rows.
    /// </summary>
    static class JsonDefs
    {
        public const string From    = "from_id";
        public const string To      = "to_id";
        public const string DocDate = "doc_date";
        public const string DocNum  = "doc_num";

        public const string Detail = "detail";
        public const string Article = "article";
        public const string Amount = "amount";
        public const string BasePrice = "base_price";
        /// <summary>
        /// Sum and price keys end in _r for retail and _b for supply; for example, RetailSum is
        /// "sum_r" and SupplyPrice is "price_b".
        /// </summary>
        public const string RetailSum = "sum_r";
        public const string SupplySum = "sum_b";
        public const string RetailPrice = "price_r";
        public const string SupplyPrice = "price_b";
        public const string NewPrice = "price_new";
        public const string OldPrice = "price_old";
        public const string Fact = "fact";
        public const string Table = "table";

        public const string RePriceTotal = "total_reprice";
    }
}
