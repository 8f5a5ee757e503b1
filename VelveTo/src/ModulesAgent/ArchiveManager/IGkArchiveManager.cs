namespace VelveTo.ModulesAgent.ArchiveManager
{
    using System;
    using CoreCs.BaseTypes;
    using LibCoreCli;

    // IGkArchiveManager - manager of GasKit archives in the local directory.
    public interface IGkArchiveManager
        : IGkManager
    {
        // Number of archives.
        uint GetGkArchivesCount();

        // Archive by identifier.
        IGkArchive GetGkArchive( Id<CGkArchive> GkArchiveId );

        // Archive by index.
        IGkArchive GetGkArchive( uint Index );

        // Create an archive of the GasKit working directory.
        // ArchiveName - archive name, ArchiveComment - archive comment.
        // GkArchiveId receives the identifier of the new archive.
        CoreCli.Result MakeArchive( string ArchiveName, string ArchiveComment, out Id<CGkArchive> GkArchiveId );

        // Restore from archive.
        CoreCli.Result GkRestoreFromArchive( Id<CGkArchive> GkArchiveId );

        // Remove archive.
        CoreCli.Result RemoveArchive( Id<CGkArchive> GkArchiveId );

        // Remove failed archives: with errors and/or incomplete.
        CoreCli.Result RemoveFailedArchives( bool fRemoveWithError, bool fRemoveUncomplete );

        // Whether an archive can be made.
        CoreCli.Result CanMakeGkArchive( IUpdatableValue<CoreCli.Result?> Value );

        // Whether GasKit can be restored from an archive.
        CoreCli.Result CanRestoreGasKitFromArchive( IUpdatableValue<CoreCli.Result?> Value );

        // Whether an archive can be removed.
        CoreCli.Result CanRemoveGkArchive( IUpdatableValue<CoreCli.Result?> Value );
    }
}
