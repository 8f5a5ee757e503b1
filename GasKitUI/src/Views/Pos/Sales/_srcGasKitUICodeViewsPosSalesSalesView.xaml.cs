/*
 * Code-behind for the sales screen that passes each order button to an OrderCreatorHotkeysHelper
 * as it loads, and lets name lookups ask that helper before the XAML name scope.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using ObraLix.ViewModels.Pos.Sales;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales
{
    /// <summary>Interaction logic for SalesView.xaml.</summary>
    [LibCsBaseControls.ViewModelType(typeof(SalesScreenViewModel))]
    public partial class SalesView : IFindByNameSupport, IOrderButtonHolder
    {
        private readonly OrderCreatorHotkeysHelper m_OrderCreatorHelper;
        private readonly CoreCli.Log.ILog m_Log;

        /// <summary>Initializes a new instance of the SalesView class.</summary>
        public SalesView()
        {
            InitializeComponent();
            m_Log = GetLog();
            // m_Log must be assigned before this line, because the helper's log comes from
            // m_Log.DuplicateAdd with the helper's name.
            m_OrderCreatorHelper = new OrderCreatorHotkeysHelper(this, m_Log.DuplicateAdd("OrderCreatorHotkeysHelper"));
        }

        private void NewOrderButtonLoaded(object sender, RoutedEventArgs e)
        {
            // A sender that is not a Button reaches the helper as null.
            m_OrderCreatorHelper.AddNewOrderButton(sender as Button);
        }

        private void Button_Loaded(object sender, RoutedEventArgs e)
        {
            m_OrderCreatorHelper.AddPumpOrderButton(sender as ButtonBase);
        }

        #region IFindByNameSupport Members

        public FrameworkElement FindByName(string ElementName)
        {
            FrameworkElement Result = m_OrderCreatorHelper.FindByName(ElementName);
            // A name the helper knows wins over a same-named XAML element; a XAML match that is
            // not a FrameworkElement yields null.
            if (Result != null)
            {
                return Result;
            }
            return FindName(ElementName) as FrameworkElement;
        }

        #endregion

        #region IOrderButtonHolder Members

        public void AddOrderButton(string OrderButtonName)
        {
            AddHint(OrderButtonName);
        }

        #endregion
    }
}
