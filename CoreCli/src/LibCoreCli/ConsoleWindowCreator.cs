/*
 * Gives the process a console window and routes Console output to it. CreateConsoleSafe attaches
 * to the console of the process owning the foreground window when that process also owns the
 * current console, and otherwise allocates a new one. It then sets standard output to a fixed
 * handle, sets the input and output code pages, swaps Console.Out for an auto-flushing writer and
 * registers a control handler. That handler logs the signal through the injected log, disposes the
 * logger object and exits the process. FreeConsoleSafe detaches only when a console was obtained.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using CoreCli.Log;

namespace LibCoreCli
{
    public sealed class ConsoleWindowCreator
    {
        #region Extern Definitions
        [DllImport("Kernel32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern Boolean SetConsoleCtrlHandler(EventHandler handler, bool add);

        [DllImport("kernel32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern Boolean AllocConsole();

        [DllImport("kernel32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern Boolean FreeConsole();

        [DllImport("kernel32", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern bool AttachConsole(int dwProcessId);

        [DllImport("user32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern IntPtr GetForegroundWindow();

        [DllImport("kernel32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern IntPtr GetConsoleWindow();

        [DllImport("kernel32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern IntPtr GetStdHandle(uint nStdHandle);

        [DllImport("kernel32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern void SetStdHandle(uint nStdHandle, IntPtr handle);

        [DllImport("user32.dll", SetLastError = true)]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

        [DllImport("kernel32.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        private extern static bool SetConsoleOutputCP(uint wCodePageID);

        [DllImport("kernel32.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        private extern static bool SetConsoleCP(uint wCodePageID);

        [DllImport("kernel32.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        private extern static uint GetConsoleOutputCP();

        [DllImport("kernel32.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        private extern static uint GetConsoleCP();
        #endregion

        /// <summary>
        /// Values match the control signal codes Windows passes to the handler; their names are
        /// what OnForceClose logs.
        /// </summary>
        private enum CtrlType : int
        {
            TYPE_CTRL_C_EVENT = 0,
            TYPE_CTRL_BREAK_EVENT = 1,
            TYPE_CTRL_CLOSE_EVENT = 2,
            TYPE_CTRL_LOGOFF_EVENT = 5,
            TYPE_CTRL_SHUTDOWN_EVENT = 6,
        }

        [return: MarshalAs(UnmanagedType.U1)]
        delegate Boolean EventHandler(CtrlType sig);

        /// <summary>
        /// True after AttachConsole or AllocConsole succeeded, and stays true if a later
        /// FreeConsole call fails.
        /// </summary>
        private Boolean m_ConsoleEnabled;
        private IGkLoggerObj m_LoggerObj;
        private IGkLog m_Log;
        /// <summary>
        /// Held in a field so the delegate passed to SetConsoleCtrlHandler stays reachable for the
        /// garbage collector while native code may still call it.
        /// </summary>
        private EventHandler m_CtrlHandler;
            
        public Boolean IsConsoleCreated
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_ConsoleEnabled;
            }
        }

        public ConsoleWindowCreator(IGkLoggerObj Logger, IGkLog Log)
        {
            m_LoggerObj = Logger;
            m_Log = Log;
        }

        public void CreateConsoleSafe()
        {
            IntPtr _projectWindowHandle = GetForegroundWindow();
            IntPtr _consoleWindow = GetConsoleWindow();
            Process _projectWindowProc = null;
            Process _consoleWindowProc = null;
            // A zero handle means no foreground window or no console; the matching process then
            // stays null and the attach branch cannot be taken.
            if (_projectWindowHandle != IntPtr.Zero)
            {
                Int32 _windowPId;
                GetWindowThreadProcessId(_projectWindowHandle, out _windowPId);
                _projectWindowProc = Process.GetProcessById(_windowPId);
            }
            if (_consoleWindow != IntPtr.Zero)
            {
                Int32 _windowPId;
                GetWindowThreadProcessId(_consoleWindow, out _windowPId);
                _consoleWindowProc = Process.GetProcessById(_windowPId);
            }

            // Example: foreground window and console window both owned by process 1234 gives
            // AttachConsole(1234); any mismatch or missing window falls through to AllocConsole.
            if (_consoleWindowProc != null && _projectWindowProc != null && _projectWindowProc.Id == _consoleWindowProc.Id)
            {
                m_ConsoleEnabled = AttachConsole(_consoleWindowProc.Id);
            }
            else
            {
                m_ConsoleEnabled = AllocConsole();

                IntPtr _consoleWindow2 = GetConsoleWindow();
                if (_consoleWindow2 != IntPtr.Zero)
                {
                    Int32 _windowPId;
                    GetWindowThreadProcessId(_consoleWindow2, out _windowPId);
                    Process.GetProcessById(_windowPId);
                }
            }
            IntPtr _handle = new IntPtr(7);

            // Standard output is replaced only when the current handle differs from that fixed
            // value.
            if (GetStdHandle(0xFFFFFFF5) != _handle)
            { //STD_OUTPUT_HANDLE)
                SetStdHandle(0xFFFFFFF5, _handle); //STD_OUTPUT_HANDLE)
            }

            // The same code page is applied to console input and output and to the writer that
            // becomes Console.Out, so text encoded by the writer matches what the console decodes.
            Encoding _conEncoding = Encoding.GetEncoding(866);
            SetConsoleCP((UInt32)_conEncoding.WindowsCodePage);
            SetConsoleOutputCP((UInt32)_conEncoding.WindowsCodePage);
            System.IO.StreamWriter _standardOutput = new System.IO.StreamWriter(System.Console.OpenStandardOutput(), _conEncoding);
            _standardOutput.AutoFlush = true;
            System.Console.SetOut(_standardOutput);

            m_CtrlHandler = new EventHandler(OnForceClose);
            // Registered on every call, whether or not the attach or allocate step succeeded.
            SetConsoleCtrlHandler(m_CtrlHandler, true);
        }

        public void FreeConsoleSafe()
        {
            if (m_ConsoleEnabled)
            {
                Boolean _result = FreeConsole();
                // Stays true if FreeConsole fails, so a later call can try again.
                m_ConsoleEnabled = (_result != true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        Boolean OnForceClose(CtrlType Sig)
        {
            // Logs the signal name, for example TYPE_CTRL_CLOSE_EVENT for a closed console window,
            // before disposing the logger object; neither step runs when no logger object was
            // given, even if a log was.
            if (m_LoggerObj != null)
            {
                if (m_Log != null)
                    m_Log.Info("Exiting due to : {0}", Sig.ToString());

                IDisposable disp = m_LoggerObj;
                if (disp != null)
                    disp.Dispose();
            }

            // Every signal, Ctrl+C included, ends the process with exit code -1.
            System.Environment.Exit(-1);
            return true;
        }
    }
}
