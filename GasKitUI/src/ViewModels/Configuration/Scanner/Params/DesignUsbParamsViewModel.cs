/*
 * Holds sample USB scanner parameters in which only Prefix, Postfix and FullString are filled,
 * each a comma-separated list of numbers fixed by the constructor. Every other property has a
 * private setter and is never assigned, so the CKeyStroke collections and both commands stay null
 * and both offsets stay 0.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using VelveTo.Configurator;
using VelveTo.Configurator.Scanner;

namespace GasKitUI.ViewModels.Configuration.Scanner.Params
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignUsbParamsViewModel
    {
        public DesignUsbParamsViewModel()
        {
                // Prefix and Postfix hold the same two numbers in reverse order, and FullString
                // lists three.
                Prefix = "10, 90";
                Postfix = "90, 10";
                FullString = "33, 31, 32";
        }

        public string Prefix
        {
            get;
            private set;
        }

        public string Postfix
        {
            get;
            private set;
        }

        public string FullString
        {
            get;
            private set;
        }

        /// <summary>
        /// Source, Left, Right, ActualLeft, Middle and ActualRight are never created here, so code
        /// that enumerates them gets null rather than an empty collection.
        /// </summary>
        public ObservableCollection<CKeyStroke> Source
        {
            get;
            private set;
        }

        public ObservableCollection<CKeyStroke> Left
        {
            get;
            private set;
        }

        public ObservableCollection<CKeyStroke> Right
        {
            get;
            private set;
        }

        public ObservableCollection<CKeyStroke> ActualLeft
        {
            get;
            private set;
        }

        public ObservableCollection<CKeyStroke> Middle
        {
            get;
            private set;
        }

        public ObservableCollection<CKeyStroke> ActualRight
        {
            get;
            private set;
        }

        public ICommand UpdatePostfix
        {
            get;
            private set;
        }

        public ICommand UpdatePrefix
        {
            get;
            private set;
        }

        public int PostfixOffset
        {
            get;
            private set;
        }

        public int PrefixOffset
        {
            get;
            private set;
        }
    }
}
