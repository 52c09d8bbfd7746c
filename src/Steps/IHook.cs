/*
 * Declares a dual COM interface with a single callback, OnHook, which callers reach through
 * dispatch id 1 or its vtable slot.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    #region IHook interface

    [Guid("970FBA7A-3375-41B9-A351-826E72A975BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IHook
    {
        [DispId(1)]
        void OnHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] IComposite pComp, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
    }

    #endregion
}
