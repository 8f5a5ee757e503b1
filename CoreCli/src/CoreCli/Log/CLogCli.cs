/*
 * Logging front end. CLogCli writes text under a source name through an IGkLoggerObj, and
 * CLoggerObjCli implements that object over a native CLoggerObj pointer. A write checks the level
 * first, so a disabled level costs no formatting; it then formats the text and hands level, name
 * and text to the logger object. Duplicate and DuplicateAdd create new CLogCli instances that
 * share the same logger object. CLoggerObjCli treats a null native pointer as logging switched
 * off, and its disposal clears the pointer before destroying the native object.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;  // MarshalAs
using System.Runtime.ExceptionServices; // HandleProcessCorruptedStateExceptions
using Selsavio.File;

namespace CoreCli.Log
{
	/// <summary>
	/// Доступ к сервису протоколирования
	/// </summary>		
	[DebuggerDisplay("ID={m_Sourcer}")]
	public unsafe partial class CLogCli : IGkLog
	{

		/// <summary>
		/// Name and logger are stored as given. Every CLogCli derived from this one writes through
		/// the same logger object.
		/// </summary>
		public CLogCli( String Sourcer, IGkLoggerObj Logger )
		{
			m_Logger = Logger;
			m_Sourcer = Sourcer;
		}

		//	----------------- IGkLog -----------------
		public IGkLog Duplicate( string Name )
		{
				// Replaces the source name entirely; the logger object is shared, not copied.
				return new CLogCli( Name, m_Logger );
		}

		public IGkLog DuplicateAdd(String Name)
		{
      // Extends the current name with a dot: for source "Core" and Name "Net", the new source is
      // "Core.Net".
      return new CLogCli(m_Sourcer + "." + Name, m_Logger);
		}

    public String GetName ()
    {
      return m_Sourcer;
    }


    /// <summary>
    /// The level is checked before TryFormat, so a format at a disabled level is never built.
    /// </summary>
    public void Write( TLogLevel Level, String Format , params Object[] Args )
    {
      if( IsLevel( Level ) == false )
        return;

      String Formatted = TryFormat( Format, Args );
      m_Logger.Write( Level, m_Sourcer, Formatted );
    }

    /// <summary>
    /// With Conditional("DEBUG"), calls made through the CLogCli type are removed from builds
    /// without DEBUG.
    /// </summary>
    [Conditional("DEBUG")]
    public void Debug(String Format , params Object[] Args)
    {
      Write(TLogLevel.LL_DEBUG, Format, Args);
    }

    /// <summary>
    /// The explicit IGkLog.Debug carries no Conditional attribute, so calls made through the
    /// interface still write in every build.
    /// </summary>
    void IGkLog.Debug(String Format, params Object[] Args)
    {
      Write(TLogLevel.LL_DEBUG, Format, Args);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsLevel(TLogLevel Level)
    {
      return m_Logger.IsLevel(Level);
    }

    public void Trace( String Format , params Object[] Args )
    {
      Write( TLogLevel.LL_TRACE, Format, Args );
    }
		
    public void Info( String Format , params Object[] Args )
    {
      Write( TLogLevel.LL_INFO, Format, Args );
    }
    public void Warning( String Format , params Object[] Args )
    {
      Write( TLogLevel.LL_WARNING, Format, Args );
    }
    public void Error( String Format , params Object[] Args )
    {
      Write( TLogLevel.LL_ERROR, Format, Args );
    }
    public void Fatal( String Format , params Object[] Args )
    {
      Write( TLogLevel.LL_FATAL, Format, Args );
    }

    #region IsLevel methods
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsDebug()
    {
      return (IsLevel(TLogLevel.LL_DEBUG));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsTrace()
    {
      return (IsLevel(TLogLevel.LL_TRACE));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsInfo()
    {
      return (IsLevel(TLogLevel.LL_INFO));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsWarning()
    {
      return (IsLevel(TLogLevel.LL_WARNING));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsError()
    {
      return (IsLevel(TLogLevel.LL_ERROR));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean IsFatal()
    {
      return (IsLevel(TLogLevel.LL_FATAL));
    }
    #endregion

    #region
    public IGkLoggerObj GetLoggerObj()
    {
      return (m_Logger);
    }
    #endregion
    


    #region impl

    /// <summary>
    /// Text without arguments is written as it is; a format that does not fit its arguments is
    /// written with a note instead of failing.
    /// </summary>
    private static String TryFormat(String Format, Object[] Args)
    {
      // For example, a format with braces such as "{0}" and no arguments is written literally, and
      // "{1}" with one argument is written as "Wrong format - {1}".
      if (String.IsNullOrEmpty(Format))
        return "";
      if (Args == null || Args.Length == 0)
        return Format;
      try
      {
        return String.Format(Format, Args);
      }
      catch (FormatException)
      {
        return "Wrong format - " + Format;
      }
    }

    #region Unsafe
    /// <summary>
    /// Turns the logger object's handle back into a native logger pointer through NativeUtils.
    /// </summary>
    private ILogger* GetLogger(
    )
    {
      return NativeUtils.CastToNativeLogger(this.m_Logger.GetHandle());
    }
    #endregion

    #endregion


    #region fields
    protected String m_Sourcer;
    protected IGkLoggerObj m_Logger;
    #endregion


	} // class CLogCli

  unsafe public partial class CLoggerObjCli : IGkLoggerObj
  {
    public CLoggerObjCli( CLoggerObj* Loggah )
    {
      m_Loggah = Loggah;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    virtual public Boolean IsLevel(TLogLevel Level)
    {
      // A null native pointer reads as every level being off.
      return m_Loggah != null && m_Loggah->IsLevel(Level);
    }

    virtual public void Write(TLogLevel Level, String Name, String Text)
    {
      if (m_Loggah != null && m_Loggah->IsLevel(Level))
        m_Loggah->Write(Level, Name, Text);
    }

    virtual public void SetLogLevel(TLogLevel LogLevel)
    {
      if (m_Loggah != null)
        m_Loggah->SetLogLevel(LogLevel);
    }

    virtual public TLogLevel GetLogLevel()
    {
      // With no native logger, the level reported is LL_NONE.
      return m_Loggah == null ? TLogLevel.LL_NONE : m_Loggah->GetLogLevel();
    }

    //IGkLogger
    virtual public IntPtr GetHandle()
    {
      // After disposal the pointer is null, so the handle is IntPtr.Zero.
      IntPtr ptr = new IntPtr(m_Loggah);
      return ptr;
    }

    #region Disposing code overrides

    #region finalizer
    private void DisposeOnFinalize()
    {
            ((System.IDisposable)this).Dispose();              
    }
    #endregion

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
    {
      if (Disposing)
      {
        DisposeLoggerObj();
      }
      else
      {
        DisposeOnFinalize();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    #endregion

    private void DisposeLoggerObj()
    {
      CLoggerObj* Loggah = m_Loggah;
      // The field is cleared before Destroy, so a second dispose, or the finalizer after Dispose,
      // finds null and destroys nothing.
      m_Loggah = null;
      if (Loggah != null)
        CLoggerObj.Destroy(Loggah);
    }

    /// <summary>
    /// The finalizer enters with Dispose(false), which goes to DisposeOnFinalize.
    /// </summary>
    ~CLoggerObjCli()
    {
      Dispose(false);
    }

    #region fields
    protected CLoggerObj* m_Loggah = null;
    #endregion
  }
}
