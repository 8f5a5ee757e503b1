using System;
using System.Text;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using ObraLix.Models.TheChief;
using Selsavio.Cfg;

namespace ObraLix.Services.PhpReporterService
{
    /// <summary>
    /// Используется для аргументов PHP-отчетов
    /// </summary>
    public struct Arg
    {
        public Arg(string Name, string Value) : this()
        {
            this.Value = Name + "=" + Value;
        }

        public string Value { get; private set; }
    }

    #region PhpReporterService

    /// <summary>
    /// Сервис для работы с PHP-отчетами
    /// </summary>
    public class PhpReporterService : IPhpReporterService
    {
        private class RequestBuilder
        {
            /// <summary>
            /// Строит строку параметров для запроса к PHP-отчетам
            /// </summary>
            /// <param name="Url">Url запроса</param>
            /// <param name="Port">Порт запроса</param>
            /// <param name="Request">Вид запроса к PHP-отчетам</param>
            public RequestBuilder(string Url, string Port, string Request)
            {
                if (string.IsNullOrEmpty(Url))
                    return;
                m_Url = Url;
                m_Url = m_Url.TrimEnd('/');
                if (!m_Url.StartsWith("http://"))
                    m_Url = "http://" + m_Url;
                if (!string.IsNullOrWhiteSpace(Port))
                    m_Url = m_Url + ":" + Port;
                m_Url += "/";
                m_Url += Request;
            }

            public RequestBuilder Arg(params Arg[] Args)
            {
                foreach (var arg in Args)
                    Arg(arg);
                return this;
            }

            public RequestBuilder Arg(Arg Arg)
            {
                if (m_Args.Length > 0) 
                    m_Args.Append("&");
                m_Args.Append(Arg.Value);
                return this;
            }

            public string Build()
            {
                if (m_Args.Length > 0)
                    return m_Url + "?" + m_Args;
                return m_Url;
            }

            private readonly string m_Url;
            private readonly StringBuilder m_Args = new StringBuilder();

        }

        private readonly IGkDBaseGoodsAgent m_GkDBaseGoodsAgent;
        private readonly ISystemInfo m_SystemInfo;
        private readonly string m_PhpReportServerPort = GlobalDefs.gcPhpReportServerPort.ToString();


        /// <summary>
        /// Создание <see cref="PhpReporterService"/>
        /// </summary>
        /// <param name="GkDBaseGoodsAgent">Агент <see cref="GkDBaseGoodsAgent"/> для работы с аттрибутами</param>
        /// <param name="SystemInfo">Информация о системных настройках (язык, валюта)</param>
        public PhpReporterService(IGkDBaseGoodsAgent GkDBaseGoodsAgent, ISystemInfo SystemInfo)
        {
            m_GkDBaseGoodsAgent = GkDBaseGoodsAgent;
            m_SystemInfo = SystemInfo;
            ReportLangCode = SystemLangCode;
        }


        /// <summary>
        /// Формирует URL php-отчета, действует:
        /// код валюты берётся из системных настроек, если он не определён - RUB,
        /// язык берётся из ReportLangCode, по умолчанию - системный.
        /// </summary>
        public string FormatUrl(string Request, params Arg[] Args)
        {
            return new RequestBuilder(GetReporterAddress(), m_PhpReportServerPort, Request)
                .Arg(Args)
                .Arg(LanguageArg, CurrencyArg)
                .Build();
        }

        #region Properties

        /// <summary>
        /// Возвращает системный язык ПО, в ISO2 кодировке
        /// </summary>
        public string SystemLangCode
        {
            get
            {
                return GetISO2LangCode(m_SystemInfo.SystemLaguage);
            }
        }

        /// <summary>
        /// Код языка чека в ISO2 кодировке
        /// </summary>
        public string ReportLangCode { get; set; }


        private string GetReporterAddress()
        {
            return m_GkDBaseGoodsAgent.GetReporterIp();
        }

        private Arg LanguageArg
        {
            get
            {
                return new Arg("language", ReportLangCode);
            }
        }

        private Arg CurrencyArg
        {
            get
            {
                return new Arg("currency", GetISO3CurrencyCode(m_SystemInfo.SystemCurrency));
            }
        }

        #endregion

        #region Helpers

        private static string GetISO2LangCode(TGkLanguage Info)
        {
            var res = CLanguageHelper.GetISO2LangCode(Info);
            if (res == null)
                return "RU";
            return res;
        }

        private static string GetISO3CurrencyCode(TCurrencies Currencies)
        {
            var res = CCurrencyHelper.GetISO3CurrencyCode(Currencies);
            if (res == null)
                return "RUB";
            return res;
        }
        #endregion
    }

    #endregion
}
