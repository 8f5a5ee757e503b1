using System;
using System.Collections.Generic;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
    /// <summary>
    /// Интерфейс агрегированной проблемы
    /// </summary>
    public interface IAggregatedProblem : IProblem, IDisposable
    {
        /// <summary>
        /// Проблемы, обернутые в агрегацию
        /// </summary>
        List<IProblem> WrappedProblems { get; }
    }
}
