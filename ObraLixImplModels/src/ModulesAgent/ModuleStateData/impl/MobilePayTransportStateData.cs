/*
 * Holds the state of one mobile pay transport, found by its position in a module's transport list.
 * Update reads the URL, status and last error at that index from the module state object into
 * three value holders, which are exposed read-only through IValue.
 */
using System;
using CoreCs.Values.common.Value;
using VelveTo.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using CoreCli;
using LibCoreCli;

namespace ObraLixImpl.Models.ModulesAgent.ModuleStateData.impl
{
   public class MobilePayTransportStateData : IMobilePayTransportStateData
   {
      private readonly ValidatableValue<String> m_Url = new ValidatableValue<String>();
      public IValue<String> Url { get { return m_Url; } }

      private readonly ValidatableValue<TGkMobilePayTransportStatus?> m_Status = new ValidatableValue<TGkMobilePayTransportStatus?>();
      public IValue<TGkMobilePayTransportStatus?> Status { get { return m_Status; } }

      private readonly ValidatableValue<Result?> m_LastError = new ValidatableValue<Result?>();
      public IValue<Result?> LastError { get { return m_LastError; } }


      /// <summary>
      /// ModuleStateData calls this once for each index from 0 up to the count the module reports,
      /// right after creating the item.
      /// </summary>
      public void Update(IGkModuleStateData Module, uint Index)
      {
         // The same holder objects are passed on every call, so IValue references taken from the
         // properties stay valid.
         Module.GetMobilePayTransportUrl(Index, m_Url);
         Module.GetMobilePayTransportStatus(Index, m_Status);
         Module.GetMobilePayTransportLastError(Index, m_LastError);
      }
   }
}
