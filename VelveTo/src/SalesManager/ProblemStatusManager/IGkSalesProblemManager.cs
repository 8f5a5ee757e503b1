using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;

using CoreCli;
using VelveTo.Common;
using LibCoreCli;

namespace VelveTo.SalesManager.ProblemStatusManager
{
    public interface IGkSalesProblemManager: IGkManager
    {
        //5.23.2.27 Количество модулей/сообщений о проблемах
        uint GetProblemsCount();

        //5.23.2.28 Получение модуля/сообщения по ID модуля/сообщения
        IGkProblem GetProblem(Id<CMisc> ProblemId);

        //5.23.2.29 Получение модуля/сообщения по индексу
        IGkProblem GetProblem(uint Index);

        //5.23.2.30 Производится ли в данный момент какой-либо процесс - для того, 
        // чтобы закрыть смену нужно, чтобы все процессы остановились
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetIsAnyProblem();

        //5.23.2.31 Есть ли на данный момент проблемы, препятствующие закрытию смены
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetIsAnyShiftProblem();
    }
}
