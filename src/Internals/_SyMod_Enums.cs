/*
 * Integer-backed enums with fixed values. The ESTA, PSTYLE, RC and HB members are sequential
 * choices, while the ADD, VP and DTEXT members are bit flags meant to be combined with bitwise OR
 * and tested with AND.
 */
namespace Dortevan.Internals
{
    public enum __MIDL___MIDL_itf_AvpRuntime_0000_0000_0001
    {
        ADD_UNINIT = 0x0,
        ADD_BEFORE = 0x1,
        ADD_AFTER = 0x2,
        /// <summary>
        /// ADD_POSINFO masks the low four bits that hold the position value, and ADD_FLAGINFO masks
        /// the top nibble that holds ADD_SPECIALCREATE. For 0x8002, AND with ADD_POSINFO gives 0x2
        /// (ADD_AFTER) and AND with ADD_FLAGINFO gives 0x8000.
        /// </summary>
        ADD_POSINFO = 0xf,
        ADD_FLAGINFO = 0xf000,
        ADD_SPECIALCREATE = 0x8000,
    }
    public enum __MIDL___MIDL_itf_AvpRuntime_0000_0000_0003
    {
        ESTA_UNINIT = 0x0,
        ESTA_RUNNING = 0x1,
        ESTA_STOPPED = 0x2,
        ESTA_PAUSED = 0x3,
        ESTA_TERMINATED = 0x4,
    }
    public enum __MIDL___MIDL_itf_MiObjRender_0000_0000_0001
    {
        PSTYLE_SOLID = 0x0,
        PSTYLE_DASH = 0x1,
        PSTYLE_DOT = 0x2,
        PSTYLE_DASHDOT = 0x3,
        PSTYLE_DASHDOTDOT = 0x4,
        PSTYLE_NULL = 0x5,
        PSTYLE_INSIDEFRAME = 0x6,
    }
    public enum __MIDL___MIDL_itf_MiObjRender_0000_0000_0002
    {
        VP_FLAG_NONE = 0x0,
        VP_FLAG_CACHE_PIXELS = 0x1,
        VP_FLAG_ENABLE_PROFILE = 0x2,
        VP_FLAG_EXPERIMENTAL = 0x4,
    }
    public enum __MIDL___MIDL_itf_MiObjRender_0000_0000_0003
    {
        /// <summary>
        /// TOP and LEFT are both zero, so they are what results when no alignment bit is set, and a
        /// bit test cannot detect them.
        /// </summary>
        DTEXT_TOP = 0x0,
        DTEXT_LEFT = 0x0,
        DTEXT_CENTER = 0x1,
        DTEXT_RIGHT = 0x2,
        DTEXT_VCENTER = 0x4,
        DTEXT_BOTTOM = 0x8,
        DTEXT_WORDBREAK = 0x10,
        DTEXT_SINGLELINE = 0x20,
        DTEXT_EXPANDTABS = 0x40,
        DTEXT_TABSTOP = 0x80,
        DTEXT_NOCLIP = 0x100,
        DTEXT_EXTERNALLEADING = 0x200,
        DTEXT_CALCRECT = 0x400,
        DTEXT_NOPREFIX = 0x800,
    }
    public enum __MIDL___MIDL_itf_MiObjRender_0000_0000_0004
    {
        RC_NORMAL = 0x0,
        RC_DRAGGING = 0x1,
        RC_HOVER = 0x2,
        RC_INACTIVE = 0x3,
        RC_SELECTED = 0x4,
    }
    public enum __MIDL___MIDL_itf_MiObjRender_0000_0000_0005
    {
        HB_CORNER = 0x0,
        HB_SIDE = 0x1,
        HB_CENTER = 0x2,
        HB_CUSTOM = 0x3,
    }
}
