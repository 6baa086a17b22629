/*
 * Declares a COM collection whose elements can be enumerated with foreach through IEnumerable or
 * indexed by an int. It also offers two named special elements through their own properties. The
 * indexer returns the general element interface, while InertialByWindow and FixedByWindow return
 * IAgVeVOSystemsSpecialElement.
 */
namespace AGI.STKObjects
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("3AE1C860-9E23-4113-AAA5-CA6D252FB8E1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeVOSystemsCollection : IEnumerable
    {

        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers reach it as the
        /// collection's value member.
        /// </summary>
        [DispId(0)]
        IAgVeVOSystemsElement this[[In] int Index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// These two properties have dispatch ids distinct from the indexer, so late-bound callers
        /// reach them by their own ids.
        /// </summary>
        [DispId(0xce)]
        IAgVeVOSystemsSpecialElement InertialByWindow
        {
            [DispId(0xce)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0xcf)]
        IAgVeVOSystemsSpecialElement FixedByWindow
        {
            [DispId(0xcf)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
