/*
 * Design-time data for the message details view, holding a log message's number, time, level,
 * source and text. The parameterless constructor fills them with fixed sample values; the other
 * constructor copies its arguments.
 */
using System;

namespace GkLogView.DesignViewModels
{
    internal class DesignMessageDetailsViewModel
    {
        public string Message { get; set; }
        public uint Number { get; set; }
        public CoreCli.Log.TLogLevel Level { set; get; }
        public string Sourcer { set; get; }
        public DateTime Time { get; set; }

        public DesignMessageDetailsViewModel()
        {
            Message = "важное сообщение";
            Number = 42;
            Level = CoreCli.Log.TLogLevel.LL_TRACE;
            Sourcer = "важный источник";
            // Read at construction, so each sample instance shows the local time at which it was
            // created.
            Time = DateTime.Now;
        }

        public DesignMessageDetailsViewModel(uint Number, DateTime Time, CoreCli.Log.TLogLevel Level, string Sourcer, string Message)
        {
            this.Message = Message;
            this.Number = Number;            
            this.Level = Level;
            this.Sourcer = Sourcer;
            this.Time = Time;
        }
    }
}
