namespace GasKitUI.Services.FileDialog
{
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;
    using System.Windows.Media;
    using CoreCs.Diagnostics;
    using IWin32Window = System.Windows.Forms.IWin32Window;

    /// <summary>
    /// Получение <see cref="IWin32Window" /> для WPF-элементов.
    /// </summary>
    public static class MyWpfExtensions
    {
        /// <summary>
        /// Получение <see cref="IWin32Window" /> по WPF-элементу.
        /// </summary>
        /// <param name="Visual">Элемент</param>
        /// <returns>Окно или null, если у элемента нет HwndSource</returns>
        public static IWin32Window GetIWin32Window(this Visual Visual)
        {
            var Source = PresentationSource.FromVisual(Visual) as HwndSource;
            if (Source == null)
            {
                TraceEx.Fail("Visual can not be casted to HwndSource");
                return null;
            }

            IWin32Window Result = new OldWindow(Source.Handle);
            return Result;
        }

        /// <summary>
        /// Обертка над дескриптором окна.
        /// </summary>
        private class OldWindow : IWin32Window
        {
            /// <summary>
            /// Дескриптор окна.
            /// </summary>
            private readonly IntPtr m_Handle;

            /// <summary>
            /// Конструктор.
            /// </summary>
            public OldWindow(IntPtr Handle)
            {
                m_Handle = Handle;
            }

            IntPtr IWin32Window.Handle
            {
                get { return m_Handle; }
            }
        }
    }
}
