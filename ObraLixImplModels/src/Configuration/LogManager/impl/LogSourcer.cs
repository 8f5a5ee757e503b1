/*
 * Holds a copy of one log source's id and name, read once when the object is built. Later changes
 * to the GK source do not show up here.
 */
using Catel;
using CoreCs.BaseTypes;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.LogManager;

namespace ObraLixImpl.Models.Configuration.LogManager.impl
{
    internal class LogSourcer : ILogSourcer
    {
        public LogSourcer(IGkLogSourcer GkLogSourcer)
        {
            Argument.IsNotNull("GkLogSourcer", GkLogSourcer);
            Id = GkLogSourcer.GetId();
            Name = GkLogSourcer.GetSourcerName();
        }
        public Num<CSourcer> Id { get; private set; }

        public string Name { get; private set; }
    }
}
