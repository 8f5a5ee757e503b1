
using Catel;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    /**
     * <summary>ViewModel параметров терминала TinkoffSBP.</summary>
     */
    public class TinkoffSBPParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Constructor
        //==================================================
        
        public TinkoffSBPParamsViewModel(ITinkoffSBPParams Params, IValueEditorFactory ValueEditorFactory)
        {
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Параметр: url сервера
            ServiceUrl = ValueEditorFactory
                .Create(Params.ServiceUrl,
                        (param) => Params.SetServiceUrl(param),
                        "TinkoffSBP_SetServiceUrl")
                .Async()
                .Build();

            // Параметр: url сервера для ssl-соединения
            ServiceSsl = ValueEditorFactory
                .Create(Params.ServiceSsl,
                        (param) => Params.SetServiceSsl(param),
                        "TinkoffSBP_SetServiceSsl")
                .Async()
                .Build();

            // Параметр: Терминал ключ. Берётся из личного кабинета и является частью пары ключей.
            TerminalKey = ValueEditorFactory
                .Create(Params.TerminalKey,
                        (param) => Params.SetTerminalKey(param),
                        "TinkoffSBP_SetTerminalKey")
                .Async()
                .Build();

            // Параметр: Пароль подписи запроса (согласно вашему тарифному плану возможно терминал ключ задавать не нужно, а задавать только её)
            TokenPassword = ValueEditorFactory
               .Create(Params.TokenPassword,
                       (param) => Params.SetTokenPassword(param),
                       "TinkoffSBP_SetTokenPassword")
               .Async()
               .Build();

            // Параметр: Ссылка на QR-код является одноразовой, и с момента ее получения становится недоступна для считывания в течение некоторого времени. Этот параметр указывает через какое количество минут ссылка становится недоступной. Время указывается в минутах из диапазона от 1 до 99.
            ReferenceLiveMinutes = ValueEditorFactory
              .Create(Params.ReferenceLiveMinutes,
                      (param) => Params.SetReferenceLiveMinutes(param),
                      "TinkoffSBP_SetReferenceLiveMinutes")
              .Async()
              .Build();
        }
        
        //==================================================
        // Properties
        //==================================================
        
        public IValueEditor<string> ServiceUrl { get; private set; }
        public IValueEditor<string> ServiceSsl { get; private set; }
        public IValueEditor<string> TerminalKey { get; private set; }
        public IValueEditor<string> TokenPassword { get; private set; }
        public IValueEditor<uint?> ReferenceLiveMinutes { get; private set; }
    }
}
