/*
 * Two hidden sort directions, with ascending as zero.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum SortOrder {
        
        gtAscending = 0,
        
        gtDescending = 1,
    }
}
