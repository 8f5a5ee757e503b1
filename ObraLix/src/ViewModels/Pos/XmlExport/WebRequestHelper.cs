/*
 * Sends one request to a URL and leaves the outcome in properties for the caller to read
 * afterwards. When any response arrives, even one with an error status, the status and body text
 * are kept; when none arrives, the exception is kept. Failures are logged as warnings and never
 * thrown.
 */
namespace ObraLix.ViewModels.Pos.XmlExport
{
	using System;
	using System.IO;
	using System.Net;
	using CoreCli.Log;

	internal class WebRequestHelper
	{
		private readonly ILog m_Log;

		internal WebRequestHelper(ILog Log)
		{
			m_Log = Log;
		}

		public string Answer { get; private set; }

		public HttpStatusCode? ResponseStatus { get; private set; }

		public Exception Exception { get; private set; }

		public void ExecuteRequest(string Url)
		{
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(Url);

				using(var response = (HttpWebResponse)request.GetResponse())
					ProcessResponse(response);

				if(Logs.IsTrace(m_Log))
					Logs.Trace(m_Log, "ProcessResponse() - {0} - {1}", Url, ResponseStatus);
			}
			catch(WebException e)
			{
				if(Logs.IsWarning(m_Log))
					Logs.Warning(m_Log, "ExecuteRequest() - {0} - WebException: {1}", Url, e.Message);

				// Error statuses such as 404 or 500 surface as a WebException that carries the
				// response, so its body is still read into Answer.
				var response = (HttpWebResponse)e.Response;
				try
				{
					if(response != null)
						ProcessResponse(response);
					else
						Exception = e;
				}
				finally
				{
					if(response != null)
						((IDisposable)response).Dispose();
				}
			}
			catch(Exception e)
			{
				if(Logs.IsWarning(m_Log))
					Logs.Warning(m_Log, "ExecuteRequest() - {0} - Exception: {1}", Url, e.Message);

				Exception = e;
			}
		}

		/// <summary>
		/// The success and error paths both use this to read the whole body as text.
		/// </summary>
		private void ProcessResponse(HttpWebResponse Response)
		{
			ResponseStatus = Response.StatusCode;
			using(var sr = new StreamReader(Response.GetResponseStream()))
				Answer = sr.ReadToEnd();
		}
	}
}
