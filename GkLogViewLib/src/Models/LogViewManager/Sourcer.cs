/*
 * Models one log source's display state: its identity, a short display name, colour, tree
 * expansion and selection, six per-level visibility flags and a tri-state "show all" value. The
 * constructor registers each level flag in an array indexed by the Flags enum and subscribes to
 * its change event. After that, any flag change recomputes ShowAll: true when all six are on,
 * false when all are off, null when they are mixed. SetShowAll pushes one definite value into
 * every flag. Field initializers create all value holders before the constructor body runs, so the
 * registration calls receive live objects.
 */
namespace GkLogViewLib.Models.LogViewManager
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Media;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using GkLogViewTypesLib.Models.DataSource;
    using GkLogViewTypesLib.Models.LogViewManager;

    [DebuggerDisplay("Supplier: {LogSupplierId}, Name: {Name}")]
    class Sourcer : Catel.Data.ObservableObject, ISourcer
    {
        /// <summary>Флаги отвечают за то, что необходимо выводить сообщения, соответствующие уровню</summary>
        enum Flags
        {
            /// <summary>
            /// These values double as indexes into m_AllFlags, so they must stay contiguous from
            /// zero. Count is Last + 1, which is 6 with Fatal last, so a level added after Fatal
            /// also needs Last moved.
            /// </summary>
            Debug = 0,
            Trace,
            Info,
            Warning,
            Error,
            Fatal,

            // Предельное значение
            Last = Fatal,
            // Количество значений
            Count = 1 + Last,
        }

        public Sourcer(Id<CLogSupplier> LogSupplierId, Id<CSourcer> SourcerId, string Name)
        {
            this.LogSupplierId = LogSupplierId;
            this.SourcerId = SourcerId;
            this.Name = Name;
            // Keeps the text after the last dot, e.g. "Systems.Feature" gives "Feature". A name
            // without dots is kept whole, and a null Name throws here.
            ShortName = Name.Split(new[] { '.' }).Last();
            ///////////////
            InitFlagsArrayItem(Flags.Debug, m_ShowDebug);
            InitFlagsArrayItem(Flags.Trace, m_ShowTrace);
            InitFlagsArrayItem(Flags.Info, m_ShowInfo);
            InitFlagsArrayItem(Flags.Warning, m_ShowWarning);
            InitFlagsArrayItem(Flags.Error, m_ShowError);
            InitFlagsArrayItem(Flags.Fatal, m_ShowFatal);
            ///////////////
            SetShowAll(false);
        }

        protected bool Equals(Sourcer Other)
        {
            // LogSupplierId, SourcerId and Name are not compared by this code; the result is
            // whatever the base comparison gives, and GetHashCode likewise derives from the base
            // hash.
            return base.Equals(Other);
        }

        public override bool Equals(object Obj)
        {
            if (ReferenceEquals(null, Obj))
            {
                return false;
            }
            if (ReferenceEquals(this, Obj))
            {
                return true;
            }
            // An exact type match is required, so an instance of a derived type never equals a
            // plain Sourcer.
            if (Obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Sourcer)Obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() * 397;
        }

        /// <summary>Поддержка механизма сравнения</summary>
        public Id<CLogSupplier> LogSupplierId { get; private set; }
        /// <summary>Поддержка механизма сравнения</summary>
        public Id<CSourcer> SourcerId { get; private set; }
        /// <summary>Поддержка механизма сравнения</summary>
        public String Name { get; private set; }

        //////////////////////////////////////////////////////////////////////////
        //  ISourcer
        //////////////////////////////////////////////////////////////////////////
        /// <summary>Короткое имя сурсера (Systems.Feature -> Feature)</summary>
        public string ShortName { get; private set; }
        public IValue<Boolean> IsExpanded
        {
            get { return m_IsExpanded; }
        }
        public IValue<Boolean> IsSelected
        {
            get { return m_IsSelected; }
        }
        public IValue<Color> Color
        {
            get { return m_Color; }
        }

        public IValue<Boolean?> ShowAll
        {
            get { return m_ShowAll; }
        }
        public IValue<Boolean> ShowDebug
        {
            get { return m_ShowDebug; }
        }
        public IValue<Boolean> ShowTrace
        {
            get { return m_ShowTrace; }
        }
        public IValue<Boolean> ShowInfo
        {
            get { return m_ShowInfo; }
        }
        public IValue<Boolean> ShowWarning
        {
            get { return m_ShowWarning; }
        }
        public IValue<Boolean> ShowError
        {
            get { return m_ShowError; }
        }
        public IValue<Boolean> ShowFatal
        {
            get { return m_ShowFatal; }
        }

        /// <summary>
        /// A null request is ignored and returns success without touching any flag, so the mixed
        /// state can only arise from the individual level setters.
        /// </summary>
        public Result SetShowAll(Boolean? Value)
        {
            if (Value == null)
            {
                return Result.Success;
            }
            Boolean boolValue = (Boolean)Value;
            //////////////////////////////////////////////////////////////////////////
            Array.ForEach(m_AllFlags, Flag =>
            {
                Flag.Value = boolValue;
            });
            m_ShowAll.Value = Value;
            return Result.Success;
        }

        public Result SetShowDebug(Boolean Value)
        {
            m_ShowDebug.Value = Value;
            return Result.Success;
        }

        public Result SetShowTrace(Boolean Value)
        {
            m_ShowTrace.Value = Value;
            return Result.Success;
        }

        public Result SetShowInfo(Boolean Value)
        {
            m_ShowInfo.Value = Value;
            return Result.Success;
        }

        public Result SetShowWarning(Boolean Value)
        {
            m_ShowWarning.Value = Value;
            return Result.Success;
        }

        public Result SetShowError(Boolean Value)
        {
            m_ShowError.Value = Value;
            return Result.Success;
        }

        public Result SetShowFatal(Boolean Value)
        {
            m_ShowFatal.Value = Value;
            return Result.Success;
        }

        public Result SetColor(Color NewColor)
        {
            m_Color.Value = NewColor;
            return Result.Success;
        }
        public Result SetIsExpanded(Boolean IsExpanded)
        {
            m_IsExpanded.Value = IsExpanded;
            return Result.Success;
        }
        public Result SetIsSelected(Boolean IsSelected)
        {
            m_IsSelected.Value = IsSelected;
            return Result.Success;
        }

        readonly EditableValue<Boolean?> m_ShowAll = new EditableValue<Boolean?>();
        readonly EditableValue<Boolean> m_ShowDebug = new EditableValue<Boolean>();
        readonly EditableValue<Boolean> m_ShowTrace = new EditableValue<Boolean>();
        readonly EditableValue<Boolean> m_ShowInfo = new EditableValue<Boolean>();
        readonly EditableValue<Boolean> m_ShowWarning = new EditableValue<Boolean>();
        readonly EditableValue<Boolean> m_ShowError = new EditableValue<Boolean>();
        readonly EditableValue<Boolean> m_ShowFatal = new EditableValue<Boolean>();
        readonly EditableValue<Color> m_Color = new EditableValue<Color>();
        readonly EditableValue<Boolean> m_IsExpanded = new EditableValue<Boolean>();
        readonly EditableValue<Boolean> m_IsSelected = new EditableValue<Boolean>();

        /// <summary>
        /// Six slots, one per Flags value, filled by InitFlagsArrayItem in the constructor.
        /// </summary>
        readonly EditableValue<Boolean>[] m_AllFlags = new EditableValue<Boolean>[(int)Flags.Count];

        void InitFlagsArrayItem(Flags Flag, EditableValue<Boolean> FlagValue)
        {
            Int32 Index = (Int32)Flag;
            // An index past the end of the array is skipped, with nothing registered or
            // subscribed.
            if (Index >= m_AllFlags.Length)
            {
                return;
            }
            m_AllFlags[Index] = FlagValue;
            // This subscription keeps ShowAll in step when the individual level setters are
            // called.
            FlagValue.ValueChanged += FlagValueOnValueActuallyChanged;
        }

        void FlagValueOnValueActuallyChanged(Object Sender, EventArgs Args)
        {
            m_ShowAll.Value = CalcAllValue();
        }

        /// <summary>
        /// Folds the six flags into a tri-state result. For example, Debug and Info on with the
        /// rest off clears both allTrue and allFalse, giving null. With an empty array both stay
        /// true, and the final return yields null.
        /// </summary>
        Boolean? CalcAllValue()
        {
            Boolean allTrue = true;
            Boolean allFalse = true;
            Array.ForEach(m_AllFlags, Flag =>
            {
                if (Flag.Value)
                    allFalse = false;
                if (!Flag.Value)
                    allTrue = false;
            });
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
