/*
 * Enumerates fifteen field data kinds, each with an explicit integer code from 0 to 14.
 */
using System;
using System.Linq;
using KnowledgeLake.Unadilla;

namespace BrateNia
{
    public enum _IndexDataTypes
    {
        Boolean = 1,
        Choice = 2,
        Currency = 3,
        Date = 4,
        DateTime = 5,
        Integer = 6,
        Lookup = 7,
        MultiLookup = 8,
        MultiChoice = 9,
        Note = 10,
        Number = 11,
        /// <summary>
        /// Text holds 0, so a default or unset value of this enum reads as Text.
        /// </summary>
        Text = 0,
        Url = 12,
        User = 13,
        MultiUser = 14,
    }
}
