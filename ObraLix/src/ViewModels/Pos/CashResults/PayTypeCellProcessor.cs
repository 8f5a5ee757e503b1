namespace ObraLix.ViewModels.Pos.CashResults
{
    /// <summary>
    /// Класс для ячейки, в которой отображается тип способа оплаты, или строка "ИТОГ", при создании ячейка записывается один раз и изменить значение нельзя.
    /// </summary>
    public class PayTypeCellProcessor
    {
        public PayTypeCellProcessor(
            CashResultsRowHeaders Value,
            bool IsWeighty)
        {
            PayTypeDescription = Value;
            this.IsWeighty = IsWeighty;
        }


        public CashResultsRowHeaders PayTypeDescription { get; private set; }

        public bool IsWeighty { get; private set; }
    }
}
