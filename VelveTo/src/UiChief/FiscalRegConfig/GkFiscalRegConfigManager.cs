/*
 * Gives a read-only view of fiscal register settings. The manager lists registers and raises
 * ItemsChanged, and each register gives its id, pay types and tax sections as lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.UiChief.FiscalRegConfig
{
  [Guid("D9D12C7B-E63A-450C-8346-32387ED3E3C4")]
  [ComVisible(true)]
  public interface IGkFiscalRegConfig
  {
    Id<CFiscalReg> GetId();
    IList<PayType> GetPayTypes();
    IList<TaxSection> GetTaxSections();
  }

  [ComVisible(true), Guid("44743BD0-27B5-4A3F-9C29-25EA713064FE")]
  public interface IGkFiscalRegConfigManager
  {
    /// <summary>
    /// Plain EventArgs carries no detail, so handlers re-read GetFiscalRegs.
    /// </summary>
    event EventHandler<EventArgs> ItemsChanged;
    IList<IGkFiscalRegConfig> GetFiscalRegs();
  }
}
