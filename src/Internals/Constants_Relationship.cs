/*
 * Relationship codes start at 1, not 0, in the order last, next, previous, child, first. So first
 * is 5, not 1.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287D3-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_Relationship
    {
        public const short gtRelationshipLast = 1;
        public const short gtRelationshipNext = 2;
        public const short gtRelationshipPrevious = 3;
        public const short gtRelationshipChild = 4;
        public const short gtRelationshipFirst = 5;
    }
}
