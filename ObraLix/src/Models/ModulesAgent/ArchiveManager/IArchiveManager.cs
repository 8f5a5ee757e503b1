/*
 * Manages the set of archives through the common manager contract for IArchive over CGkArchive and
 * adds making, removing and clearing failed archives. MakeArchive returns the new archive's id
 * through an out parameter alongside its Result. The three Can... members are nullable Results, so
 * a caller must handle null apart from a success or failure value.
 */
using System;
using VelveTo.ModulesAgent.ArchiveManager;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;


namespace ObraLix.Models.ModulesAgent.ArchiveManager {
  public interface IArchiveManager : Common.IManager<IArchive, CGkArchive> {
    Result MakeArchive(String ArchiveName, String ArchiveComment, out Id<CGkArchive> NewArchiveId);
    Result RemoveArchive(Id<CGkArchive> ArchiveId);
    /// <summary>
    /// Two separate flags select which failed archives to remove: those with an error and those
    /// left incomplete.
    /// </summary>
    Result RemoveFailedArchives(Boolean IsRemoveWithError, Boolean IsRemoveUncomplete);
    Value.IValue<Result?> CanMakeGkArchive { get; }
    Value.IValue<Result?> CanRemoveGkArchive { get; }
    Value.IValue<Result?> CanRestoreGasKitFromArchive { get; }
  }
}
