namespace ObraLix.ViewModels.Helpers
{
    public enum ProblemManagerState
    {
        Undefined,//начальное состояние
        NoProblems,//проблем нет
        AllProblemsViewed,//все проблемы просмотрены
        SomeProblemsNotViewed//присутствуют непросмотренные проблемы
    }
}
