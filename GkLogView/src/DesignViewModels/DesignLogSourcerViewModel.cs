/*
 * Sample data types for the designer. DesignLogRecord holds one log row (supplier id, number,
 * level, sourcer, time, message), and DesignLogSourcerViewModel is the named, coloured sourcer
 * that the row points to.
 */
using System;
using System.Windows;
using System.Windows.Media;
using CoreCli.Log;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;

namespace GkLogView.DesignViewModels

{
    struct DesignLogRecord
    {
        public Id<CLogSupplier> LogId { get; set; }
        public uint Number { get; set; }
        public TLogLevel Level { get; set; }
        public DesignLogSourcerViewModel Sourcer { get; set; }
        public DateTime Time { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// The : this() call zero-initialises the struct first, which the language requires before
        /// auto-property setters can be used inside a struct constructor.
        /// </summary>
        public DesignLogRecord(Id<CLogSupplier> LogId, uint Number, TLogLevel Level, 
            DesignLogSourcerViewModel Sourcer, DateTime Time, string Message)
            : this()
        {
            this.LogId = LogId;
            this.Number = Number;
            this.Level = Level;
            this.Sourcer = Sourcer;
            this.Time = Time;
            this.Message = Message;
        }
    };

    class DesignLogSourcerViewModel
    {
        private Id<CSourcer> Id { get; set; }
        private Id<CLogSupplier> SupplierId { get; set; }
        private string Name { get; set; }
        private Color Color { get; set; }
        /// <summary>
        /// Only Name and Color are set; Id and SupplierId keep their default values.
        /// </summary>
        public DesignLogSourcerViewModel(string Name, Color Color)
        {
            this.Color = Color;
            this.Name = Name;
        }
    };
}
