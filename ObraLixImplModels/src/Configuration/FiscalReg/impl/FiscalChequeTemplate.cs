/*
 * Fiscal cheque template for one registrar id. Update copies the preview, the edit flag and each
 * template line from an IGkFiscalReg into the base values. SetTemplate splits text into lines and
 * sends them to the fiscal configurator.
 */
using CoreCli;

using CoreCs.BaseTypes;

using VelveTo.Configurator.FiscalReg;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl {
    internal class FiscalChequeTemplate
        : Common.ChequeTemplate.impl.BaseChequeTemplate<IGkFiscalReg> {
        private readonly Id<CFiscalReg> m_Id;
        private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;


        public FiscalChequeTemplate(Id<CFiscalReg> Id, IGkFiscalRegConfigurator GkFiscalRegConfigurator) {
            m_Id = Id;
            m_GkFiscalRegConfigurator = GkFiscalRegConfigurator;
        }

        public void Update(IGkFiscalReg Data) {
            Data.GetFiscalTemplatePreview(m_TemplatePreview);
            Data.GetFiscalTemplateCanEdit(m_CanEdit);

            // The line count and each line by index come from the same item.
            UpdateTemplate(Data, m_Template, Data.GetFiscalTemplateStringCount(),
                (GkTrade, Index, Str) => GkTrade.GetFiscalTemplateString(Index, Str));
        }

        public override Result SetTemplate(string Template) {
            if(Template == null) {
                return Result.InvalidParameter;
            }

            string[] TemplateStrings = SplitTemplate(Template);

            if(TemplateStrings == null) {
                return Result.InvalidParameter;
            }

            // The local list is only resized to the new line count here; its contents are filled
            // when Update is called.
            BalanceStringsCount(m_Template, (uint)TemplateStrings.Length);

            return m_GkFiscalRegConfigurator.SetFiscalChequeTemplate(m_Id, TemplateStrings);
        }
    }
}
