/*
 * Sourcer tied to no supplier, since both of its ids are Invalid, that holds view state: color,
 * expanded and selected flags, six per-level show flags and a derived ShowAll. The per-level flags
 * are gathered into an array indexed by the private Flags enum. A change to any of them recomputes
 * ShowAll: true when all are set, false when none are, null when they are mixed. SetShowAll pushes
 * one definite value into every flag. Equality defers to the base class, but only between
 * instances of exactly the same runtime type.
 */
using System;
using System.Linq;
using System.Windows.Media;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public class TemplateSourcer : ObservableObject, ISourcer
	{
		public TemplateSourcer( string Name )
		{
			this.Name = Name;
			// ShortName is the text after the last dot, so "Net.Socket" gives "Socket"; a name
			// with no dot is used whole.
			ShortName = Name.Split('.').Last();

			// Registration must come before the SetShowAll call below, because that call walks
			// m_AllFlags and would hit null slots otherwise.
			InitFlagsArrayItem( Flags.Debug, m_ShowDebug );
			InitFlagsArrayItem( Flags.Trace, m_ShowTrace );
			InitFlagsArrayItem( Flags.Info, m_ShowInfo );
			InitFlagsArrayItem( Flags.Warning, m_ShowWarning );
			InitFlagsArrayItem( Flags.Error, m_ShowError );
			InitFlagsArrayItem( Flags.Fatal, m_ShowFatal );

			// Starts with every level hidden and ShowAll set to false.
			SetShowAll( false );
		}

		#region Equality

		protected bool Equals( ISourcer Other )
		{
			return base.Equals(Other);
		}

		public override bool Equals( object Obj )
		{
			if (ReferenceEquals(null, Obj))
				return false;
			if (ReferenceEquals(this, Obj))
				return true;
			// Requires exactly the same runtime type, so this check rejects an instance of a
			// derived class compared with a plain TemplateSourcer.
			if (Obj.GetType() != this.GetType())
				return false;
			return Equals((ISourcer)Obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() * 397;
		}
		#endregion

		/// <summary>
		/// Both ids always return Invalid, whatever the name is.
		/// </summary>
		public Id<CLogSupplier> LogSupplierId { get { return Id<CLogSupplier>.Invalid; } }
		public Id<CSourcer> SourcerId { get { return Id<CSourcer>.Invalid; } }

		public string Name { get; private set; }
		public string ShortName { get; private set; }
		public IValue<bool> IsExpanded { get { return m_IsExpanded; } }
		public IValue<bool> IsSelected { get { return m_IsSelected; } }
		public IValue<Color> Color { get { return m_Color; } }
		public IValue<bool?> ShowAll { get { return m_ShowAll; } }
		public IValue<bool> ShowDebug { get { return m_ShowDebug; } }
		public IValue<bool> ShowTrace { get { return m_ShowTrace; } }
		public IValue<bool> ShowInfo { get { return m_ShowInfo; } }
		public IValue<bool> ShowWarning { get { return m_ShowWarning; } }
		public IValue<bool> ShowError { get { return m_ShowError; } }
		public IValue<bool> ShowFatal { get { return m_ShowFatal; } }

		readonly EditableValue<bool?> m_ShowAll = new EditableValue<bool?>();
		readonly EditableValue<bool> m_ShowDebug = new EditableValue<bool>();
		readonly EditableValue<bool> m_ShowTrace = new EditableValue<bool>();
		readonly EditableValue<bool> m_ShowInfo = new EditableValue<bool>();
		readonly EditableValue<bool> m_ShowWarning = new EditableValue<bool>();
		readonly EditableValue<bool> m_ShowError = new EditableValue<bool>();
		readonly EditableValue<bool> m_ShowFatal = new EditableValue<bool>();
		readonly EditableValue<System.Windows.Media.Color> m_Color = new EditableValue<System.Windows.Media.Color>();
		readonly EditableValue<bool> m_IsExpanded = new EditableValue<bool>();
		readonly EditableValue<bool> m_IsSelected = new EditableValue<bool>();

		/// <summary>
		/// Holds the six per-level values by Flags index; it is filled in the constructor and read
		/// by SetShowAll and CalcAllValue.
		/// </summary>
		readonly EditableValue<bool>[] m_AllFlags = new EditableValue<bool>[(int)Flags.Count];

		/// <summary>
		/// Debug through Fatal map to indexes 0 to 5; Count is Last + 1 = 6, which is the array
		/// length.
		/// </summary>
		enum Flags
		{
			Debug,
			Trace,
			Info,
			Warning,
			Error,
			Fatal,
			Last = Fatal,
			Count = Last + 1
		}

		public Result SetShowAll( bool? Value )
		{
			// A null request is accepted but changes nothing; ShowAll only becomes null when
			// CalcAllValue finds mixed flags.
			if (!Value.HasValue) return Result.SUCCEEDED;

			bool boolValue = Value.Value;

			// Each assignment may fire the flag handler and recompute ShowAll; the explicit
			// assignment after the loop leaves ShowAll equal to the requested value either way.
			Array.ForEach( m_AllFlags, Flag => Flag.Value = boolValue );
			m_ShowAll.Value = Value;

			return Result.SUCCEEDED;
		}

		/// <summary>
		/// Each per-level setter only stores its value; ShowAll is then recomputed through the
		/// ValueChanged handler registered in the constructor.
		/// </summary>
		public Result SetShowDebug( bool Value )
		{
			m_ShowDebug.Value = Value;
			return Result.SUCCEEDED;
		}

		public Result SetShowTrace( bool Value )
		{
			m_ShowTrace.Value = Value;
			return Result.SUCCEEDED;
		}

		public Result SetShowInfo( bool Value )
		{
			m_ShowInfo.Value = Value;
			return Result.SUCCEEDED;
		}

		public Result SetShowWarning( bool Value )
		{
			m_ShowWarning.Value = Value;
			return Result.SUCCEEDED;
		}

		public Result SetShowError( bool Value )
		{
			m_ShowError.Value = Value;
			return Result.SUCCEEDED;
		}

		public Result SetShowFatal( bool Value )
		{
			m_ShowFatal.Value = Value;
			return Result.SUCCEEDED;
		}

		public Result SetColor( System.Windows.Media.Color NewColor )
		{
			m_Color.Value = NewColor;
			return Result.SUCCEEDED;
		}
		public Result SetIsExpanded( bool IsExpanded )
		{
			m_IsExpanded.Value = IsExpanded;
			return Result.SUCCEEDED;
		}

		public Result SetIsSelected( bool IsSelected )
		{
			m_IsSelected.Value = IsSelected;
			return Result.SUCCEEDED;
		}

		private void InitFlagsArrayItem( Flags Flag, EditableValue<bool> FlagValue )
		{
			var i = (int)Flag;
			// The bound check skips any flag whose index falls outside the array; all six flags
			// passed in the constructor fit.
			if (i >= m_AllFlags.Length)
				return;

			m_AllFlags[i] = FlagValue;
			// Links this flag to ShowAll, so any change to the flag re-derives the three-state
			// value.
			FlagValue.ValueChanged += FlagValueOnValueActuallyChanged;
		}
		private void FlagValueOnValueActuallyChanged( object Sender, EventArgs Args )
		{
			m_ShowAll.Value = CalcAllValue();
		}

		/// <summary>
		/// Example: with Debug and Info true and the other four false, both allTrue and allFalse
		/// end up cleared, so the result is null. All six false gives false, and all six true gives
		/// true.
		/// </summary>
		private bool? CalcAllValue()
		{
			bool allTrue = true;
			bool allFalse = true;

			Array.ForEach( m_AllFlags, Flag =>
				{
					if (Flag.Value)
						allFalse = false;
					if (!Flag.Value)
						allTrue = false;
				} );

			if (allFalse && !allTrue)
				return false;
			if (!allFalse && allTrue)
				return true;

			if (!allFalse && !allTrue)
				return null;

			return null;
		}
	}
}
