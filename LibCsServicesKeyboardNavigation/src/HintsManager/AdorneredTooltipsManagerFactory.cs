/*
 * Creates the hints manager after checking the hints provider and tooltip service for null. The
 * null check on Log happens in the AdorneredTooltipsManager constructor, and a new manager starts
 * enabled.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation.HintsManager.impl;

namespace LibCsServices.KeyboardNavigation.HintsManager
{
	[ExcludeFromCodeCoverage]
	public class AdorneredTooltipsManagerFactory
	{
		public IAdorneredTooltipsManagerWithNavigation Create(IHintsProvider HintsProviderProvider,
			IAdorneredTooltipService AdorneredTooltipService, ILog Log)
		{
			Argument.IsNotNull("HintsProviderProvider", HintsProviderProvider);
			Argument.IsNotNull("AdorneredTooltipService", AdorneredTooltipService);

			return new AdorneredTooltipsManager(HintsProviderProvider, AdorneredTooltipService, Log);
		}
	}
}
