/*
 * Represents one archive as an updatable, XML-serializable model over CGkArchive. It exposes
 * creation time, comment, licence key and display status as read-only values, and
 * RestoreFromArchive returns its outcome as a Result.
 */
using System;
using System.Xml.Serialization;

using Catel.Data;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;


namespace ObraLix.Models.ModulesAgent.ArchiveManager {
  public interface IArchive : Common.IUpdatableModel<CGkArchive>,
                              IXmlSerializable {
    Value.IValue<DateTime?> ArchiveCreateTime { get; }
    Value.IValue<String> ArchiveComment { get; }
    Value.IValue<String> GkLicenceKey { get; }
    Value.IValue<Result?> DisplayStatus { get; }
    Result RestoreFromArchive();
  }
}
