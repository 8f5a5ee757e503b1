namespace VelveTo.SalesManager
{
    public enum DisplayHoldState
    {
        NotActive = 0,
        MeOwner = 1,
        AnotherOwner = 2,
        NoOwner = 3,
    }
}
