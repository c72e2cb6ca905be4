/*
 * Lists the data kinds UInt, Float, Boolean, String and Octets. No values are given, so they
 * follow declaration order from 0: UInt is 0 and Octets is 4.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DORMEVIA.Src
{
    /// <summary>
    /// Data Types
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Int", Justification = "- Identifiers are added this way for the generated documents.\r\n - Cannot modify code.")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Bool", Justification = "- Identifiers are added this way for the generated documents.\r\n - Cannot modify code.")]
    public enum DataType
    {
        UInt,
        Float,
        Boolean,
        String,
        Octets
    }
}
