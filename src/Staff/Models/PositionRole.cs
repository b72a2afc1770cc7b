/*
 * Bit-flag roles that combine, for example Veterinarian | Chief = 5.
 */
using System;

namespace Elladex.Common.Staff.Models;

[Flags]
public enum PositionRole
{
    /// <summary>
    /// HasFlag(None) is always true, so test for None by equality.
    /// </summary>
    None = 0,
    Veterinarian = 1,
    StoreKeeper = 2,
    Chief = 4,
    SystemAdmin = 8
}
