namespace VelveTo.Office.Goods.GngSession.impl
{
    /// <summary>Part of the gng exchange session whose status CGngSessionStatusCli reports.</summary>
    internal enum StatusKinds
    {
        Nodes,
        Departments,
        Units,
        Countries,
        GoodsList,
        DocActivation,
        GngDocs,
        SalesList,
    }
}
