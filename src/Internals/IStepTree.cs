/*
 * Edits and navigates the tree of inspection steps through COM. Steps are named by int handles.
 * Lookups such as FindStep, FindChildStep and FindStepClass produce handles, navigation calls
 * return the handle of a neighbour, parent, child or root, and edit calls take a handle to insert,
 * delete, prune, rename or select. Calls without a handle, such as GetNextSibling or GetNestLevel,
 * work relative to a step the COM object already holds. Failing HRESULTs are thrown as
 * COMException.
 */
#pragma warning disable 108

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A076BE1D-E459-11D1-B7F7-0020AF6BC35D")]
    public interface IStepTree
    {
        /// <summary>
        /// The @ prefix lets the parameter keep the name where, and the short position code passes
        /// through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void InsertStep([In] int hStep, [In] short @where);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void DeleteStep([In] int hStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(5)]
        void PruneStep([In] int hStep);

        /// <summary>
        /// Both enum arguments are marked optional, so when a C# caller omits them the compiler
        /// passes the enum's default value, zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int FindStep([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [Optional] EnumSearchFlags flags, [In] [Optional] EnumStepCategory sCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int FindChildStep([In] [MarshalAs(UnmanagedType.Struct)] object vName, [In] [Optional] EnumSearchFlags flags, [In] [Optional] EnumStepCategory sCategory);

        /// <summary>
        /// The step types come back through an out VARIANT rather than a return value, so the
        /// caller declares an object variable and casts its contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetInsertableSteps([MarshalAs(UnmanagedType.Struct)] out object vaStepTypes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int IsInsertable([In] int hStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int GetCount([In] [Optional] EnumStepCategory sCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int GetNestLevel();

        /// <summary>
        /// Takes one handle and returns another, so a walk over the tree can feed each result back
        /// in as the next argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        int GetNextStep([In] int hPrevStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        int GetChildStep([In] [Optional] EnumStepCategory sCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int GetNextSibling();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int GetPrevSibling();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int GetParentStep();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int GetRootStep();

        /// <summary>
        /// The VARIANT is both sent and overwritten: the caller's object is passed in and replaced
        /// by whatever the COM object writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void GetUniqueName([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object pvName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        int CreateStep([In] [MarshalAs(UnmanagedType.Struct)] object vStepName, [In] [MarshalAs(UnmanagedType.Struct)] object vStepClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        int StepHasChildren();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Rename([In] int hStep, [In] [MarshalAs(UnmanagedType.Struct)] object vstrNewName);

        /// <summary>
        /// Hidden from type-library browsers only, and the result arrives in an out VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(22)]
        void GetStepType([In] int hStep, [MarshalAs(UnmanagedType.Struct)] out object pvstrType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(23)]
        void GetStepName([In] int hStep, [MarshalAs(UnmanagedType.Struct)] out object pvName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetStepName([In] int hStep, [In] [MarshalAs(UnmanagedType.Struct)] object vstrName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        int GetCoordPart([In] int hStep);

        /// <summary>
        /// Unlike CreateStep, this call requires the insert position and the category.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int CreateStepEx([In] [MarshalAs(UnmanagedType.Struct)] object vStepName, [In] [MarshalAs(UnmanagedType.Struct)] object vStepClass, [In] EnumStepInsert sWhere, [In] EnumStepCategory sCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void SelectStep([In] int hStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        int FindStepClass([In] [MarshalAs(UnmanagedType.BStr)] string bstrClassname);

        /// <summary>
        /// The class name and the int n are passed straight through, and the COM object decides
        /// what count n is based on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        int FindNthStepClass([In] [MarshalAs(UnmanagedType.BStr)] string bstrClassname, [In] int n);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void ClearTrain();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void SetTrain();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        int DoInsertStepDlg([In] EnumStepInsert nWhere);
    }
}
