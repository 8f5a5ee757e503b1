using System;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;
using Selsavio;

namespace VelveTo.AccessManager.impl
{
    /// <summary>
    /// One user of the access manager agent; the data are read from the native agent by user id.
    /// </summary>
    internal unsafe class CAccessManagerUserCli : IGkAccessManagerUser
    {
        private const int UserDisplayLoginName = 0;
        private const int UserFullName = 1;
        private const int UserNameForCheque = 2;

        private readonly IAgentAccessManager* m_Agent;
        private readonly Id<CUser> m_Id;

        public CAccessManagerUserCli(IAgentAccessManager* Agent, Id<CUser> Id)
        {
            m_Agent = Agent;
            m_Id = Id;
        }

        public virtual Id<CUser> GetId()
        {
            return m_Id;
        }

        public virtual Result GetDisplayLoginName(IUpdatableValue<string> Value)
        {
            return UpdateText(UserDisplayLoginName, Value);
        }

        public virtual Result GetFullName(IUpdatableValue<string> Value)
        {
            return UpdateText(UserFullName, Value);
        }

        public virtual Result GetNameForCheque(IUpdatableValue<string> Value)
        {
            return UpdateText(UserNameForCheque, Value);
        }

        public virtual bool HavePermission(Id<CWorkPlace> WorkPlace, TAccessPermissions Value)
        {
            return Module1.AccessManagerHavePermission(m_Agent, m_Id.Value, WorkPlace.Value, (int)Value);
        }

        public virtual uint GetProhibitReportFormsCount(Id<CWorkPlace> WorkPlace)
        {
            return Module1.AccessManagerGetProhibitReportFormsCount(m_Agent, m_Id.Value, WorkPlace.Value);
        }

        public virtual Id<CReportForm> GetProhibitReportForm(Id<CWorkPlace> WorkPlace, uint Index)
        {
            return new Id<CReportForm>(Module1.AccessManagerGetProhibitReportForm(m_Agent, m_Id.Value, WorkPlace.Value, Index));
        }

        private Result UpdateText(int Field, IUpdatableValue<string> Value)
        {
            IntPtr text = Module1.AccessManagerGetUserText(m_Agent, m_Id.Value, Field);
            if (text == IntPtr.Zero)
            {
                return Result.InvalidState;
            }
            Value.UpdateValue(Marshal.PtrToStringUni(text), false, true, false, null);
            return Result.Ok;
        }
    }
}
