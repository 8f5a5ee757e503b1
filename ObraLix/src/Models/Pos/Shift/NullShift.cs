/*
 * A do-nothing shift for places where no real shift exists. NullShift exposes one shared Instance,
 * created in the static constructor, and reports the base class's m_DateTime for the opening,
 * closing and first-event times, with an empty users collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Shift
{
    [ExcludeFromCodeCoverage]
    public class NullShift : NullPosModelBase<CoreCs.BaseTypes.CShift>, IShift
    {
        /// <summary>Конструктор.</summary>
        public NullShift() : base() { }

        /// <summary>Экземпляр класса.</summary>
        public static NullShift Instance { get; private set; }

        static NullShift()
        {
            Instance = new NullShift();
        }

        /// <summary>Время открытия смены</summary>
        public DateTime OpenTime
        {
            get { return m_DateTime; }
        }

        /// <summary>Время закрытия смены</summary>
        public DateTime CloseTime
        {
            get { return m_DateTime; }
        }

        /// <summary>Время первого события</summary>
        public DateTime FirstEventTime
        {
            get { return m_DateTime; }
        }

        /// <summary>Cмена принадлежит нескольким кассирам</summary>
        public ObservableCollection<IClosedShiftUser> Users
        {
            get { return m_Users; }
        }
        /// <summary>
        /// Each NullShift owns its own empty collection. Nothing in this class adds to it, but
        /// callers receive the live collection and could change it.
        /// </summary>
        readonly ObservableCollection<IClosedShiftUser> m_Users = new ObservableCollection<IClosedShiftUser>();
    }
}
