/*
 * Builds an IArchive from the archive manager interface; the two overloads differ only in locating
 * the archive by its id or by a uint index.
 */
using System;

using VelveTo.ModulesAgent.ArchiveManager;
using CoreCs.BaseTypes;


namespace ObraLix.Models.ModulesAgent.ArchiveManager.factories {
  public interface IArchiveFactory {
    IArchive CreateItem(Id<CGkArchive> ArchiveId, IGkArchiveManager GkArchiveManager);
    IArchive CreateItem(uint Index, IGkArchiveManager GkArchiveManager);
  }
}
