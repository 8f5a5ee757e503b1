/*
 * Read-only details view of one log record, passing its message, number, level, sourcer name and
 * time straight through from the record. Each property reads the record on every access, so
 * nothing is cached and this class raises no change notification.
 */
using System;
using Catel.MVVM;
using CoreCli.Log;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
    public class MessageDetailsViewModel : ViewModelBase
    {
        readonly IRecord m_Record;
        //////////////////////////////////////////////////////////////////////////
        //  Конструкторы
        //////////////////////////////////////////////////////////////////////////
        public MessageDetailsViewModel(Record Record)
            : base(false, false, false)
        {
            m_Record = Record;
        }

        public String Message
        {
            get { return m_Record.Message; }
        }
        public UInt32 Number
        {
            get { return m_Record.Number; }
        }
        public TLogLevel Level
        {
            get { return m_Record.Level; }
        }
        public String Sourcer
        {
            // Throws if the record has no sourcer.
            get { return m_Record.Sourcer.Name; }
        }
        public DateTime Time
        {
            get { return m_Record.Time; }
        }
    }
}
