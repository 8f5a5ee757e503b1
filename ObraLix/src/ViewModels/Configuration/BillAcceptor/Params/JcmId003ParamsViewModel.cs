/*
 * Exposes an IJcmId003Params model to a view through Catel registered properties. The constructor
 * assigns the model once, and the bill list is linked to that model rather than filled here.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.Models.Configuration.Common;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;

namespace ObraLix.ViewModels.Configuration.BillAcceptor.Params
{
    public class JcmId003ParamsViewModel : GkViewModelBase
    {
        public JcmId003ParamsViewModel (
            IJcmId003Params Params
            )
        {
            // A null model is rejected before SetValue runs, so Params is never null after
            // construction.
            Catel.Argument.IsNotNull(nameof(Params), Params);

            this.Params = Params;
        }

        #region Bindable propertyes

        /// <summary>
        /// Marks Params as the Catel model that the ViewModelToModel mapping on BillsParams names.
        /// The private setter leaves the constructor as the only writer.
        /// </summary>
        [Model]
        public IJcmId003Params Params
        {
            get { return GetValue<IJcmId003Params>(ParamsProperty); }
            private set { SetValue(ParamsProperty, value); }
        }
        public static readonly PropertyData ParamsProperty = RegisterProperty(nameof(Params), typeof(IJcmId003Params));

        /// <summary>
        /// The empty second argument leaves the model property unnamed, so Catel maps this to the
        /// model's property of the same name, BillsParams. Nothing in this class assigns it
        /// directly.
        /// </summary>
        [ViewModelToModel(nameof(Params), "")]
        public ObservableCollection<IJcmId003BillParams> BillsParams
        {
            get { return GetValue<ObservableCollection<IJcmId003BillParams>>(BillsParamsProperty); }
            private set { SetValue(BillsParamsProperty, value); }
        }
        public static readonly PropertyData BillsParamsProperty = RegisterProperty(nameof(BillsParams), typeof(ObservableCollection<IJcmId003BillParams>));

        #endregion
    }
}
