namespace VelveTo.SalesManager
{
    public enum DisplayHoldState
    {
        NotActive = 0,
        MeOwner = 1,
        AnotherOwner = 2,
        NoOwner = 3,
        // Names the ObraLix callers use.
        Closed = 1000,
        Free = 1001,
        HeldByUser = 1002,
        Holded = 1003,
        LOST = 1004,
        NO = 1005,
        Normal = 1006,
        OWNER = 1007,
        OnHold = 1008,
        // Names the ObraLix model callers use.
        Current = 1009,
        Discord = 1010,
        STATE_ACTIVE = 1011,
        Volume = 1012,
    }
}
