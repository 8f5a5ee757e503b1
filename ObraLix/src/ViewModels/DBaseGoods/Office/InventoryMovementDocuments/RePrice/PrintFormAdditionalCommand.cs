/*
 * Wraps one document print form as an additional command. Running it first builds the JSON with
 * the supplied generator, raises the invoked notification and then opens the office document print
 * modal with the form and that JSON. The modal's result is returned as the command result. The
 * command is named PrintDoc_ followed by the form's type.
 */
using System;
using CoreCli;
using ObraLix.Helpers;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice
{
    public class PrintFormAdditionalCommand : AdditionalCommandWrapper
    {
        private readonly IDocumentPrintForm m_PrintForm;
        private readonly Func<string> m_JsonGenerator;
        private readonly IGasKitNavigation m_GasKitNavigation;
        
        public PrintFormAdditionalCommand(IDocumentPrintForm PrintForm, Func<string> JsonGenerator, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory)
        {
            m_PrintForm = PrintForm;
            m_JsonGenerator = JsonGenerator;
            m_GasKitNavigation = GasKitNavigation;

            RegisterCommand(Command = GkCommandFactory.CreateCommand(OnPrintDocumentExecute, "PrintDoc_" + PrintForm.FormType).Build(), null);
        }

        public DocumentPrintForms PrintForm { get { return m_PrintForm.FormType; } }

        private Result OnPrintDocumentExecute()
        {
            // The JSON is generated only when the command runs, so it reflects the data at that
            // moment rather than at construction.
            var json = m_JsonGenerator.Invoke();
            RaiseInvoked();
            return m_GasKitNavigation.Modal.Pos.PrintOfficeDocument(m_PrintForm, json);
        }
    }
}
