/*
 * Wraps one archive for display in a list, passing through its creation time, comment and display
 * status as the archive's own values rather than copies kept by the view model.
 */
using System;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using Catel;
using CoreCs.Values.common.Value;
using ObraLix.Models.ModulesAgent.ArchiveManager;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Services.Message;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Sys.Archive
{
  public class ArchiveListItemViewModel : GkViewModelBase
  {
    #region c-tor
    public ArchiveListItemViewModel(IArchive Archive)
    {
      // Catel's check throws on a null archive, so the property getters below can use m_Archive
      // without null checks.
      Argument.IsNotNull("Archive", Archive);

      m_Archive = Archive;
    }
    #endregion

    #region Public functions & properties
    public IValue<DateTime?> ArchiveCreateTime { get { return m_Archive.ArchiveCreateTime; } }

    public IValue<string> ArchiveComment       { get { return m_Archive.ArchiveComment; } }

    public IValue<Result?> DisplayStatus       { get { return m_Archive.DisplayStatus; } }
    #endregion

    #region Private functions & properties
    private readonly IArchive m_Archive;
    #endregion
  }
};
