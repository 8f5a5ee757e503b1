/*
 * Creates FuelTank instances through the ConfigurationItemFactory base, which is given the
 * concrete FuelTank type, and supplies a grad table entry factory as an extra constructor
 * argument.
 */
using Catel;

using CoreCs.BaseTypes;

using VelveTo.ConfiguratorV2;

using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelTank;

using ObraLixImpl.Models.Configuration.Common.impl;



namespace ObraLixImpl.Models.Configuration.FuelTank.impl
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FuelTankFactory : ConfigurationItemFactory<IFuelTank, CFuelTank>, IFuelTankFactory
	{
        private readonly IGradTableEntryFactory m_GradTableEntryFactory;

		private readonly object[] m_AdditionalParams;

		public FuelTankFactory(IGradTableEntryFactory GradTableEntryFactory) 
            : base(typeof(ObraLixImpl.Models.Configuration.FuelTank.impl.FuelTank))
		{
			// Catel's check throws ArgumentNullException for a null factory before any field is
			// set.
			Argument.IsNotNull("GradTableEntryFactory", GradTableEntryFactory);

			m_GradTableEntryFactory    = GradTableEntryFactory;

			// Built once and returned as the same array on every call; its single entry lines up
			// with the IGradTableEntryFactory last parameter of the FuelTank constructor.
			m_AdditionalParams = new object[]
			{
				m_GradTableEntryFactory
			};
		}

		protected override object[] GetAdditionalParams()
		{
			return m_AdditionalParams;
		}
	}
}
