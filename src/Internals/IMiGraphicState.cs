/*
 * Declares a dual COM interface that keeps a collection of MiGraphic objects together with named
 * MiHandle points. Graphics are added and removed by reference, or removed by index, and
 * enumerated with foreach. Handles are created as corners at x, y coordinates or as sides given
 * two further name strings, fetched by name, and moved by offsets. _DrawHandleCustom passes a
 * handle together with a MiRenderContext. ApplyChanges, RefreshData and ApplyMove take no
 * arguments, so they act only on state the object already holds.
 */
namespace Dortevan.Internals {














/// <summary>
/// IMiGraphicState
/// uuid(0A14B9FA-83F3-4D7E-B2E3-09AAA3177589)
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
[System.Runtime.InteropServices.Guid("0A14B9FA-83F3-4D7E-B2E3-09AAA3177589")]
public interface IMiGraphicState : System.Collections.IEnumerable
{
    /// <summary>
    /// A get-only property whose MiHandle type matches what AddCorner, AddSide and GetHandle
    /// return.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    MiHandle Center
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }

    #region Methods
    /// <summary>
    /// Restricted so macro languages do not see it, while C# foreach still uses it; the custom
    /// marshaler adapts the COM enumerator at the standard new-enum ID -4 into an IEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new System.Collections.IEnumerator GetEnumerator( );


    /// <summary>
    /// Takes the graphic as an interface reference; Remove takes the same kind of reference, while
    /// RemoveByIndex works by position.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1002)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiGraphic pDisp);





    [System.Runtime.InteropServices.DispId(1003)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiGraphic pDisp);





    /// <summary>
    /// Index is a plain int, and this declaration does not fix whether counting starts at 0 or 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1004)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveByIndex([System.Runtime.InteropServices.In] int Index);





    [System.Runtime.InteropServices.DispId(1005)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Clear( );


    /// <summary>
    /// color is an OLE_COLOR carried as a uint with red in the low byte, so 0x000000FF is pure red
    /// and 0x00FF0000 is pure blue.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    MiHandle AddCorner([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);


    /// <summary>
    /// Unlike AddCorner it takes no coordinates or color, only three strings: its own Name,
    /// sSideFrom and sSideTo.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    MiHandle AddSide([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSideFrom, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSideTo);


    /// <summary>
    /// Takes only a name string, the same kind that AddCorner and AddSide accept as Name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    MiHandle GetHandle([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);


    /// <summary>
    /// Returns both coordinates through out parameters, so no return structure is needed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void CalcCenter(out double xCenter, out double yCenter);


    /// <summary>
    /// dx and dy are offsets applied to the given handle, unlike AddCorner's absolute x and y.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MoveHandleRelative([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHandle objHandle, [System.Runtime.InteropServices.In] double dx, [System.Runtime.InteropServices.In] double dy);


    /// <summary>
    /// Takes the handle to draw together with a caller-supplied render context.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void _DrawHandleCustom([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHandle Handle, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiRenderContext context);


    /// <summary>
    /// Takes dy before dx, in the same order as atan2(y, x), so passing (dx, dy) swaps their roles.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    double CalcAngle([System.Runtime.InteropServices.In] double dy, [System.Runtime.InteropServices.In] double dx);


    /// <summary>
    /// Takes no arguments, so any changes it applies come from state already set on this object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ApplyChanges( );


    [System.Runtime.InteropServices.DispId(20)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RefreshData( );


    [System.Runtime.InteropServices.DispId(21)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ApplyMove( );
    #endregion
}
}
