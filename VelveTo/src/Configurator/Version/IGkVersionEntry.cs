/*
 * One version record. Its number, user comment and creation time are each read into a
 * caller-supplied IUpdatableValue holder; the number and time are nullable.
 */
using System;

using CoreCs;
using CoreCs.BaseTypes;

using LibCoreCli;

namespace VelveTo.Configurator.Version
{
    public interface IGkVersionEntry
    {
        void GetVersion(IUpdatableValue<UInt32?> Value);
        void GetUserComment(IUpdatableValue<String> Value);
        void GetCreationTime(IUpdatableValue<DateTime?> Value);
    }
}
