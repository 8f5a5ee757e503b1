namespace VelveTo.SalesManager.ProblemStatusManager
{
    /// <summary>Параметры проблемы PKDBaseModuleFail (сбой модуля БД): проблема не несёт своих данных.</summary>
    public interface IGkProblemDBaseModuleFailParams
    {
    }
}
