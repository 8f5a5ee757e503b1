/*
 * Non-fiscal cheque template of a pay mode. Update copies the backend pay mode's non-fiscal data
 * into the base classes' fields: the possible source pay modes, source, source pay mode, preview,
 * edit flag and template lines. The setters check their arguments and then forward to the
 * configurator, keyed by this pay mode's id.
 */
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Helpers;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.ChequeTemplate
{
	public class NonFiscalChequeTemplate : PayModeChequeTemplate
	{
		public NonFiscalChequeTemplate(Id<CPayMode> Id, IGkPayModeConfigurator GkPayModeConfigurator)
			: base(Id, GkPayModeConfigurator)
		{
		}

		public void Update(IGkPayMode Data)
		{
			UpdateModelHelper.UpdateList(m_PossibleTemplatePayModes, Data.GetPossibleNonFiscalTemplatePayModes());
			Data.GetNonFiscalTemplateSource(m_Source);
			Data.GetNonFiscalTemplatePayMode(m_SourcePayMode);
			Data.GetNonFiscalTemplatePreview(m_TemplatePreview);
			Data.GetNonFiscalTemplateCanEdit(m_CanEdit);
			// Lines are read by index for the count the backend reports; the lambda fetches line
			// Index into Str.
			UpdateTemplate(Data, m_Template, Data.GetNonFiscalTemplateStringCount(), (GkPayMode, Index, Str) => GkPayMode.GetNonFiscalTemplateString(Index, Str));
		}

		public override CoreCli.Result SetSource(TPayModeTemplateSource? PayModeTemplateSource)
		{
			if (PayModeTemplateSource == null)
				return CoreCli.ResCode.ArgumentIsNull;
			return m_GkPayModeConfigurator.SetNonFiscalTemplateSource(m_Id, (TPayModeTemplateSource)PayModeTemplateSource);
		}
		public override CoreCli.Result SetSourcePayMode(Id<CPayMode> SourcePayMode)
		{
			return m_GkPayModeConfigurator.SetNonFiscalTemplatePayMode(m_Id, SourcePayMode);
		}

		/// <summary>
		/// Both a null template and a null split result give ArgumentIsNull, so nothing reaches the
		/// configurator.
		/// </summary>
		public override CoreCli.Result SetTemplate(string Template)
		{
			if (Template == null)
				return CoreCli.ResCode.ArgumentIsNull;
			string[] templates = SplitTemplate(Template);
			if (templates == null)
				return CoreCli.ResCode.ArgumentIsNull;

			// The local line list is resized to the new line count before the write is sent.
			BalanceStringsCount(m_Template, (uint)templates.Length);

			return m_GkPayModeConfigurator.SetNonFiscalTemplate(m_Id, templates);
		}
	}
}
