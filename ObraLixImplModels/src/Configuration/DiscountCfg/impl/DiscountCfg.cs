/*
 * Models one discount configuration: a name, a discount type and a params object that depends on
 * the type. Each is held in a value holder that is refreshed from the discount configurator.
 * UpdateData reads the type first; UpdateParams then compares it with the type held before the
 * read and clears, replaces or keeps the params object, refreshing any object that remains. The
 * name is read last. SetName and SetType pass changes, together with this Id, to the configurator
 * and do not touch the holders themselves.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.DiscountCfg;
using VelveTo.Configurator;
using VelveTo.Configurator.Discount;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCli.Log;
using CoreCli;
using Catel;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.impl
{
    internal class DiscountCfg : ConfiguratorModel<CDiscount, IGkConfigurator<CDiscount>>, IDiscountCfg
    {
        // -------------------------------------------------------------------------------------------------------------

        private readonly IParamsFactory m_ParamsFactory;
        /// <summary>
        /// Obtained by casting the same configurator the base receives. It serves both the set
        /// calls and the source passed to the params factory.
        /// </summary>
        private readonly IGkDiscountConfigurator m_GkDiscountConfigurator;
        private readonly ILog m_Log;

        private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
        private readonly ValidatableValue<TDiscountTypes?> m_Type = new ValidatableValue<TDiscountTypes?>();
        private readonly ValidatableValue<IParams> m_Params = new ValidatableValue<IParams>();

        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public DiscountCfg(Id<CDiscount> Id, IGkConfigurator<CDiscount> GkDiscountConfigurator, ILog Log,
            IParamsFactory ParamsFactory) : base(Id, GkDiscountConfigurator, Log)
        {
            Argument.IsNotNull("ParamsFactory", ParamsFactory);
            Argument.IsNotNull("GkDiscountConfigurator", GkDiscountConfigurator);
            Argument.IsNotNull("Log", Log);

            m_Log = Log;
            m_ParamsFactory = ParamsFactory;
            m_GkDiscountConfigurator = GkDiscountConfigurator as IGkDiscountConfigurator;
        }
        #endregion

        #region IDiscountCfg Implementation

        public IValidatableValue<string> Name
        {
            get { return m_Name; }
        }

        public IValidatableValue<TDiscountTypes?> Type
        {
            get { return m_Type; }
        }

        /// <summary>
        /// Exposed as IValue; only UpdateParams replaces its content.
        /// </summary>
        public IValue<IParams> Params
        {
            get { return m_Params; }
        }

        // -------------------------------------------------------------------------------------------------------------

        public Result SetName(string Name)
        {
            return m_GkDiscountConfigurator.SetName(Id, Name);
        }

        public Result SetType(TDiscountTypes? Type)
        {
            // A null type returns InvalidArguments without reaching the configurator.
            if (!Type.HasValue)
            {
                return ResCode.InvalidArguments;
            }
            return m_GkDiscountConfigurator.SetType(Id, Type.Value);
        }

        #endregion

        #region Protected

        protected override void UpdateData(IGkConfigurator<CDiscount> GkDiscountConfigurator)
        {
            IGkDiscount data = GkDiscountConfigurator.FetchItem(Id) as IGkDiscount;
            // On failure an error is logged and every holder, Params included, keeps its previous
            // content.
            if (data == null)
            {
                Logs.Error(m_Log, "var data = GkDiscountConfigurator.FetchItem(Id) is null");
                return;
            }

            // This must be captured before GetDiscountType overwrites m_Type; read afterwards, it
            // would always equal the new type and Params would never be rebuilt.
            TDiscountTypes? oldType = m_Type.Value;
            
            data.GetDiscountType(m_Type);
            UpdateParams(oldType, m_Type.Value);
            data.GetDiscountName(m_Name);
        }

        #endregion

        #region Private

        /// <summary>
        /// Example: old null, new A creates a params object for A and updates it. Old A, new A
        /// keeps the same instance and only updates it. Old A, new B replaces it with a new
        /// instance for B. Any old type with a new null clears Params and skips Update.
        /// </summary>
        private void UpdateParams(TDiscountTypes? OldDiscountType, TDiscountTypes? NewDiscountType)
        {
            if (!NewDiscountType.HasValue)
            {
                m_Params.Value = null;
                return;
            }

            if (OldDiscountType != NewDiscountType)
            {
                m_Params.Value = m_ParamsFactory.Create(NewDiscountType.Value, Id, m_GkDiscountConfigurator);
            }

            // The null-conditional skips Update whenever Params holds null.
            m_Params.Value?.Update();
        }
        #endregion
    }
}
