/*
 * Keeps a pay mode's receipt cheque template in step with the gateway pay mode and sends edits
 * back to the configurator. Update reads the possible source pay modes, the template source, the
 * source pay mode, the preview, the edit flag and the template strings into fields held by
 * PayModeChequeTemplate. Each setter checks its input and then forwards the call, keyed by this
 * pay mode's id, returning the configurator's Result.
 */
using VelveTo.Configurator.PayMode;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.ChequeTemplate.impl;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common.Value;
using LibCoreCli;
using CoreCs;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.ChequeTemplate
{
    public class ReceiptChequeTemplate : PayModeChequeTemplate
    {
      public ReceiptChequeTemplate(Id<CPayMode> Id, IGkPayModeConfigurator GkPayModeConfigurator)
        : base(Id, GkPayModeConfigurator)
      {
      }

      public void Update(IGkPayMode Data)
      {
        // The list of pay modes that can serve as the receipt template source is refreshed first,
        // from the gateway's current list.
        m_PossibleTemplatePayModes.UpdateList(Data.GetPossibleReceiptTemplatePayModes());

        Data.GetReceiptTemplateSource(m_Source);
        Data.GetReceiptTemplatePayMode(m_SourcePayMode);
        Data.GetReceiptTemplatePreview(m_TemplatePreview);
        Data.GetReceiptTemplateCanEdit(m_CanEdit);

        // The base UpdateTemplate receives the string count and a callback that reads the receipt
        // template string at a given index into the target value.
        UpdateTemplate(Data, m_Template, Data.GetReceiptTemplateStringCount(),
          (GkPayMode, Index, Str) => GkPayMode.GetReceiptTemplateString(Index, Str));
      }

      public override Result SetTemplate(string Template)
      {
        if (Template == null)
          return Result.InvalidInputParameter;

        // A template that SplitTemplate cannot split (null result) is rejected the same way as a
        // null template.
        var strings = SplitTemplate(Template);
        if (strings == null)
          return Result.InvalidInputParameter;

        // m_Template is resized to the new line count before the configurator call, so this
        // happens whatever Result that call returns.
        BalanceStringsCount(m_Template, (uint) strings.Length);
        return m_GkPayModeConfigurator.SetReceiptTemplate(m_Id, strings);
      }

      public override Result SetSource(TPayModeTemplateSource? PayModeTemplateSource)
      {
        // A null source is rejected here and never reaches the configurator.
        if (!PayModeTemplateSource.HasValue)
          return Result.InvalidInputParameter;

        return m_GkPayModeConfigurator.SetReceiptTemplateSource(m_Id, PayModeTemplateSource.Value);
      }

      public override Result SetSourcePayMode(Id<CPayMode> SourcePayMode)
      {
        return m_GkPayModeConfigurator.SetReceiptTemplatePayMode(m_Id, SourcePayMode);
      }
    }
}
