#region Using Directives

using ObraLix.ViewModels.Configuration.TsTerminal.Params;
using LibCsBaseControls;

#pragma warning disable 1591
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable InconsistentNaming
// ReSharper disable ConvertToAutoProperty
// ReSharper disable NotAccessedField.Global
// ReSharper disable ArrangeThisQualifier
// ReSharper disable HeapView.SlowDelegateCreation
// ReSharper disable ConvertPropertyToExpressionBody
#endregion

namespace GasKitUI.Views.Configuration.TsTerminal.Params
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using Catel;
    using Catel.Collections;
    using Catel.Data;
    using Catel.IoC;
    using Catel.Linq;
    using Catel.MVVM;
    using Catel.MVVM.Views;
    using Catel.Runtime.Serialization;
    using Catel.Windows;
    using Catel.Windows.Controls;
    using Catel.Windows.Data;
    using Catel.Windows.Input;
    
    using LibCsBaseControls.Common;

    using LibCsControls.Common;
    using LibCsMvvm.ViewModels;

    

                            
    /// <summary>
    /// Interaction logic for Ts002ParamsControl
    /// </summary>
    [ViewModelType(typeof(Ts002ParamsViewModel))]
    public
#if !TS002PARAMS_TOPLEVELELEMENT_PARTIAL
		partial 
#endif
        class Ts002ParamsControl 
    {
          
        #region -- Ctors ------------------------------------------------------------------------------------------------

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#if TS002PARAMS_ENABLE_PRAGMA_WARNING_DISABLE_1591
		#pragma warning disable 1591
#endif
        public Ts002ParamsControl()
        {
            InitializeComponent();
            
        }
#if TS002PARAMS_ENABLE_PRAGMA_WARNING_DISABLE_1591
		#pragma warning restore 1591
#endif
        
        #endregion

    }
}
