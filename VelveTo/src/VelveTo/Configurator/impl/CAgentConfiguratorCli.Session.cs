using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Configurator.impl
{
    // The editing session, transactions and import/export of the configurator agent, over the
    // native configurator agent (the core service keeps the configuration and its revisions).
    internal partial class CAgentConfiguratorCli
    {
        public virtual unsafe void SetUserInfo(Id<CUserToken> UserToken)
        {
            Module1.ConfiguratorSetUserInfo(m_Configurator, UserToken.Value);
        }

        public virtual unsafe void ResetUserInfo()
        {
            Module1.ConfiguratorResetUserInfo(m_Configurator);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool CanReadConfiguration()
        {
            return Module1.ConfiguratorCanRead(m_Configurator);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool CanEditConfiguration()
        {
            return Module1.ConfiguratorCanEdit(m_Configurator);
        }

        public virtual unsafe Result CanStartEditingSession(IUpdatableValue<Result?> Value)
        {
            Value.UpdateValue(new Result(Module1.ConfiguratorCanStartSession(m_Configurator)), true, true, false, null);
            return Result.Ok;
        }

        public virtual unsafe Result IsFirstLaunch(IUpdatableValue<bool> Value)
        {
            Value.UpdateValue(Module1.ConfiguratorIsFirstLaunch(m_Configurator), true, true, false, null);
            return Result.Ok;
        }

        public virtual unsafe Result ApplyChanges(string Comment, string Password)
        {
            return new Result(Module1.ConfiguratorApplyChanges(m_Configurator, Comment, Password));
        }

        private unsafe Result StartConfigurationSession(bool DiscardPreviousChanges)
        {
            return new Result(Module1.ConfiguratorStartSession(m_Configurator, DiscardPreviousChanges));
        }

        public virtual unsafe Result StopEditing([MarshalAs(UnmanagedType.U1)] bool IsDiscardSettings)
        {
            return new Result(Module1.ConfiguratorStopSession(m_Configurator, IsDiscardSettings));
        }

        public virtual unsafe Result CanCancelEditing(IUpdatableValue<Result?> Value)
        {
            Value.UpdateValue(new Result(Module1.ConfiguratorCanCancelSession(m_Configurator)), true, true, false, null);
            return Result.Ok;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool GetEditState()
        {
            return Module1.ConfiguratorIsEditing(m_Configurator);
        }

        public virtual unsafe Result CanApplyChanges()
        {
            return new Result(Module1.ConfiguratorCanApplyChanges(m_Configurator));
        }

        public virtual unsafe Result BeginTransaction()
        {
            return new Result(Module1.ConfiguratorBeginTransaction(m_Configurator));
        }

        public virtual unsafe Result EndTransaction()
        {
            return new Result(Module1.ConfiguratorEndTransaction(m_Configurator));
        }

        public virtual unsafe Result Undo()
        {
            return new Result(Module1.ConfiguratorUndo(m_Configurator));
        }

        public virtual unsafe Result Redo()
        {
            return new Result(Module1.ConfiguratorRedo(m_Configurator));
        }

        public virtual unsafe uint Revision()
        {
            return Module1.ConfiguratorRevision(m_Configurator);
        }

        public virtual unsafe Result ImportGk7Configuration(string ConfigFilePath)
        {
            return new Result(Module1.ConfiguratorImportGk7(m_Configurator, ConfigFilePath));
        }

        public virtual unsafe Result ImportGk9Configuration(string ConfigFilePath)
        {
            return new Result(Module1.ConfiguratorImportGk9(m_Configurator, ConfigFilePath));
        }

        public virtual unsafe Result ExportGk9Configuration(string ConfigFilePath)
        {
            return new Result(Module1.ConfiguratorExportGk9(m_Configurator, ConfigFilePath));
        }

        public virtual unsafe Result SetCurrentUserCredentials(string Login, string Password)
        {
            return new Result(Module1.ConfiguratorSetUserCredentials(m_Configurator, Login, Password));
        }

        public virtual unsafe Result GetCurrentSessionAuthor(IUpdatableValue<Id<CUser>> Value)
        {
            Value.UpdateValue(new Id<CUser>(Module1.ConfiguratorGetSessionAuthor(m_Configurator)), true, true, false, null);
            return Result.Ok;
        }

        public virtual unsafe Result UpdateDepartmentsFromDB()
        {
            return new Result(Module1.ConfiguratorUpdateDepartmentsFromDB(m_Configurator));
        }
    }
}
