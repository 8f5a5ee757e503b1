/*
 * Gives a date span's start and end both as DateTime values and as display strings, plus its
 * preset kind.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
{
    public interface IDateSpanRepresentation
    {
        DateTime DateSpanStart { get; }

        DateTime DateSpanEnd { get; }

        String DateSpanStartRepresentation { get; }

        String DateSpanEndRepresentation { get; }

        DateSpanTypes DateSpanType { get; }
    }
}
