/*
 * Builds unit controller configuration items by giving the generic base factory the concrete type
 * to create and supplying the params factory through the additional-params hook.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.UnitController.factories;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.UnitController.factories
{
	[ExcludeFromCodeCoverage]
	public class UnitControllerFactory : ConfigurationItemFactory<IUnitController, CUnitController>, IUnitControllerFactory
	{
		private readonly IParamsFactory m_ParamsFactory;

		/// <summary>
		/// A null ParamsFactory makes the Catel check throw before the field is stored.
		/// </summary>
		public UnitControllerFactory(IParamsFactory ParamsFactory) : base(typeof(UnitController.impl.UnitController))
		{
			Catel.Argument.IsNotNull("ParamsFactory", ParamsFactory);
			m_ParamsFactory = ParamsFactory;
		}

		protected override Object[] GetAdditionalParams()
		{
			// Each call returns a new one-element array holding only the factory stored by the
			// constructor.
			return new Object[] {m_ParamsFactory};
		}
	}
}
