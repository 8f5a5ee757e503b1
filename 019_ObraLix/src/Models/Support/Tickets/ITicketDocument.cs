using System;
using System.Diagnostics;
using CoreCli.Log;
using Catel;
using CoreCs.BaseTypes;
using VelveTo;
using ObraLix.Models.Common;

namespace ObraLix.Models.Support.Tickets
{
    public interface ITicketDocument : IDocument
    {
    }
}
