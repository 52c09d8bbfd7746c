/*
 * Declares the COM viewport that draws shapes, zooms to a rectangle, hit-tests, selects and drags
 * them, so .NET code can call it through a runtime-generated wrapper. HitTest, Hover and the three
 * Drag calls all take the same integer coordinate pair, while the selection calls accept any COM
 * object marshaled as IUnknown.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // IMiViewport
    [Guid("AD534A34-8BEB-4920-BBDB-040997118292")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IMiViewport
    {
        [DispId(103)]
        IMiGraphic World
        {
            get;
            set;
        }
        [DispId(102)]
        int Height
        {
            get;
            set;
        }
        [DispId(101)]
        int width
        {
            get;
            set;
        }
        [DispId(5)]
        void Render([In] int hDC);
        [DispId(10)]
        void ZoomToRect([In] double left, [In] double top, [In] double right, [In] double bottom);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MiHitTestResult HitTest([In] int xdc, [In] int ydc);
        /// <summary>
        /// Omitting bAddToSelection passes 0, and the flag travels as an int rather than a bool.
        /// </summary>
        [DispId(12)]
        void Select([In, MarshalAs(UnmanagedType.IUnknown)] object obj, [Optional, DefaultParameterValue(0), In] int bAddToSelection);
        [DispId(13)]
        void Deselect([In, MarshalAs(UnmanagedType.IUnknown)] object obj);
        [DispId(14)]
        void SelectAll();
        [DispId(15)]
        void DeselectAll();
        [DispId(16)]
        void Hover([In] int xdc, [In] int ydc);
        [DispId(17)]
        void DragBegin([In] int xdc, [In] int ydc, [In, MarshalAs(UnmanagedType.IUnknown)] object obj);
        [DispId(18)]
        void DragTo([In] int xdc, [In] int ydc);
        [DispId(19)]
        void DragEnd([In] int xdc, [In] int ydc);
        [DispId(20)]
        bool IsObjectSelected([In, MarshalAs(UnmanagedType.IUnknown)] object obj);
        /// <summary>
        /// Unlike the selection calls, IsDragging needs an MiGraphic interface rather than any
        /// IUnknown object.
        /// </summary>
        [DispId(21)]
        bool IsDragging([In, MarshalAs(UnmanagedType.Interface)] MiGraphic objIn);
        [DispId(22)]
        void RefreshDataAll();
    }
}
