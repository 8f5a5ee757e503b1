using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.ModulesAgent;
using VelveTo.ModulesAgent.CertificateGuard;

namespace VelveTo.Native2Managed
{
    // The modules agent's notices with data: the changed module states and the activation state and result.
    public partial class ModulesAgentUpdateListener
    {
        protected unsafe void HandleModulesStateChanged(byte* Data, int DataSize)
        {
            raise_AgentUpdated(this, new ModulesAgentUpdateArgs(ReadModuleIds(Data, DataSize, 0), ReadModuleIds(Data, DataSize, 1), ReadModuleIds(Data, DataSize, 2)));
        }

        protected unsafe void HandleActivationStateChanged(byte* Data, int DataSize)
        {
            raise_AgentUpdated(this, new ModulesAgentUpdateArgs((TActivationState)Module1.ActivationNoticeGetOldState(Data, DataSize), (TActivationState)Module1.ActivationNoticeGetNewState(Data, DataSize)));
        }

        protected unsafe void HandleGotActivationResult(byte* Data, int DataSize)
        {
            raise_AgentUpdated(this, new ModulesAgentUpdateArgs(new CoreCli.Result(Module1.ActivationNoticeGetResult(Data, DataSize))));
        }

        // ChangeKind: 0 added, 1 updated, 2 removed
        private static unsafe List<IdAny> ReadModuleIds(byte* Data, int DataSize, int ChangeKind)
        {
            List<IdAny> Ids = new List<IdAny>();
            uint Count = Module1.ModulesStateNoticeGetCount(Data, DataSize, ChangeKind);
            for (uint Index = 0; Index < Count; Index++)
                Ids.Add(IdAny.Create(new Id<CModule>(Module1.ModulesStateNoticeGetModuleId(Data, DataSize, ChangeKind, Index))));
            return Ids;
        }
    }
}
