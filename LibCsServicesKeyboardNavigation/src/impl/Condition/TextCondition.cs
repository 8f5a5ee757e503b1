using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    /// <summary>
    /// Reports true for keys that produce text: the WPF Key values from D0 through Z, which are the
    /// digit and letter keys, and from NumPad0 through Divide. Only the key is read; modifiers are
    /// not checked.
    /// </summary>
    public class TextCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly ILog m_Log;

        public TextCondition(string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            var ret = CheckIsText(KeyboardEventArgs);
            // A true result is logged at trace level when tracing is on. A false result, or a true
            // one without tracing, is logged at debug level.
            if (ret && m_Log.IsTrace())
            {
                m_Log.TraceConditionResult(ConditionHint, ret);
            }
            else
            {
                m_Log.DebugConditionResult(ConditionHint, ret);
            }
            return ret;
        }

        private static bool CheckIsText(KeyboardEventArgs KeyboardEventArgs)
        {
            // In the WPF Key enum, D0 to D9 are followed directly by A to Z, so one range covers
            // the digits and letters.
            if (KeyboardEventArgs.Key >= System.Windows.Input.Key.D0
                && KeyboardEventArgs.Key <= System.Windows.Input.Key.Z)
            {
                return true;
            }
            // This range covers the numeric keypad digits and its operator keys, Multiply, Add,
            // Separator, Subtract, Decimal and Divide.
            if (KeyboardEventArgs.Key >= System.Windows.Input.Key.NumPad0
                && KeyboardEventArgs.Key <= System.Windows.Input.Key.Divide)
            {
                return true;
            }
            return false;
        }
    }
}
