/*
 * Aggregates the agent's four sub-models (module state data, certificate guard, auto-update and
 * archives) as a Catel model. The model serializes to XML and is disposed asynchronously, and
 * IsAgentReady reports readiness as a plain bool.
 */
using System;
using System.Xml.Serialization;

using Catel.Data;
using CoreCs.Sys;


namespace ObraLix.Models.ModulesAgent {
  public interface IModulesAgent : IModel, IXmlSerializable, IAsyncDisposable {
    ModuleStateData.IModuleStateDataManager ModuleStateDataManager { get; }
    CertificateGuard.ICertificateGuard CertificateGuard { get; }
    AutoUpdateManager.IAutoUpdateManager AutoUpdateManager { get; }
    ArchiveManager.IArchiveManager ArchiveManager { get; }
    bool IsAgentReady { get; }
  }
}
