/*
 * Exposes one JCM ID003 bill parameter set for editing: nominal, escrow code and security mode.
 * The constructor checks its dependencies, keeps the parameter model, and builds each editor by
 * pairing a value read from the model with the model's matching setter and a string key, with
 * every editor built in async mode. Security mode is edited by picking from a list of the enum's
 * nullable items.
 */
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Catel;
using ObraLix.ViewModels.Configuration.Helpers;
using VelveTo.Configurator;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using CoreCs.Builders;
using CoreCs.Containers;
using LibCommonCs.Values.ValueEditor;

namespace ObraLix.ViewModels.Configuration.BillAcceptor.Params
{
    public class JcmId003ParamsItemViewModel : GkViewModelBase
    {
        #region Properties

        public IValueEditor<uint?> EscrowCode { get; private set; }
        public IValueEditor<uint?> Nominal { get; private set; }
        public IItemsCollectionView<TBillSecurityModes?> SecurityMode { get; private set; }

        #endregion

        #region Variables

        private readonly IJcmId003BillParams m_BillParams;

        #endregion

        #region ApiCreation

        public JcmId003ParamsItemViewModel(IJcmId003BillParams BillParams, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Each check throws before any field is assigned.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("BillParams", BillParams);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

            m_BillParams = BillParams;

            Nominal = ValueEditorFactory.Create(m_BillParams.Nominal, m_BillParams.SetNominal, "JcmId003_SetNominal").Async().Build();
            // The explicit type argument fixes this editor's value type to uint?, matching the
            // EscrowCode property.
            EscrowCode = ValueEditorFactory.Create<uint?>(m_BillParams.EscrowCode, m_BillParams.SetEscrowCode, "JcmId003_SetEscrowCode").Async().Build();
            
            // Must run after m_BillParams is assigned, because InitSecurityModes reads its
            // security mode and setter.
            InitSecurityModes(AsyncItemsCollectionViewFactory);
        }

        #endregion

        #region InternalMethods

        private void InitSecurityModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            var Items = EnumItemsListGenerator.GetNullableItems<TBillSecurityModes>();

            // The identity selector makes each list entry itself the value passed to
            // SetSecurityMode.
            SecurityMode = AsyncItemsCollectionViewFactory.Create(Items, m_BillParams.SecurityMode, Item => Item, m_BillParams.SetSecurityMode, "JcmId003_SetSecurityMode").Async().Build();
                
        }
        #endregion
    }
}
