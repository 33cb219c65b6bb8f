/*
 * Marked as flags, so the members can be combined with bitwise OR.
 */
using System;

namespace Agricola.Game.Resources
{
    /// <summary>
    /// With the Flags attribute, ToString of a combined value lists the members it contains: Right
    /// | Bottom is 3 and prints as "Right, Bottom".
    /// </summary>
    [Flags]
    enum FencePosition
    {
        Top = 0,
        Right = 1,
        Bottom = 2,
        Left = 4,
    }
}
