namespace CoreCli
{
    /// <summary>
    /// Short names for common results, imported with <c>using static CoreCli.CodeAssist</c>.
    /// </summary>
    public static class CodeAssist
    {
        public static Result ResultOk
        {
            get { return ResCode.ResultOk; }
        }
    }
}
