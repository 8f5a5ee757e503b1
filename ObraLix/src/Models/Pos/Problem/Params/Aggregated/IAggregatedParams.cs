using System;
using System.Collections.Generic;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
    /// <summary>
    /// Интерфейс данных параметров агрегированной проблемы
    /// </summary>
    public interface IAggregatedParams : IParams, IDisposable
    {
        /// <summary>
        /// Проблемы, обернутые в агрегацию
        /// </summary>
        List<IProblem> WrappedProblems { get; }

        /// <summary>
        /// Необходимые параметры для отображения проблемы
        /// </summary>
        List<ParamsInfo> ParamsInfos { get; }
    }
}
