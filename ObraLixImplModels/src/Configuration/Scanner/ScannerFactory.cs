/*
 * Factory for scanner configuration items. It gives the base factory the concrete Scanner model
 * type and, through the additional-parameters override, the injected params factory.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.Scanner.Params;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.Scanner.impl;
using IScannerFactory = ObraLix.Models.Configuration.Scanner.IScannerFactory;

namespace ObraLixImpl.Models.Configuration.Scanner
{
	[ExcludeFromCodeCoverage]
	public class ScannerFactory : ConfigurationItemFactory<IScanner, CoreCs.BaseTypes.CScanner>, IScannerFactory
	{
		public ScannerFactory(IParamsFactory ParamsFactory) : base(typeof (impl.Scanner))
		{
			m_ParamsFactory = ParamsFactory;
		}

		private readonly IParamsFactory m_ParamsFactory;

		/// <summary>
		/// Returns a new one-element array on each call, holding the params factory stored by the
		/// constructor.
		/// </summary>
		protected override object[] GetAdditionalParams()
		{
			return new object[] { m_ParamsFactory };
		}
	}
}
