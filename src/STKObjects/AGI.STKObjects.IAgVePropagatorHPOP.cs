/*
 * Declares the COM dual interface for this propagator, exposing StartTime, Step, the InitialState
 * and ForceModel objects, and the Propagate call. It extends IAgVePropagator, so its own members
 * come after the inherited ones in the vtable.
 */
namespace AGI.STKObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("B658DB73-B640-4AEE-8B44-579FF9931F48")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVePropagatorHPOP : IAgVePropagator
    {
        /// <summary>
        /// The interface is not marked PreserveSig, so a failing HRESULT from the native Propagate
        /// surfaces as a COMException rather than as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Propagate();
        [DispId(0x60020001)]
        object StartTime
        {
            // StartTime crosses the boundary as a VARIANT in both directions, so the managed
            // object is converted to and from a VARIANT on each access.
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60020005)]
        double Step
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// InitialState and ForceModel have only getters, so through this interface the objects
        /// cannot be replaced, only used through the interfaces returned.
        /// </summary>
        [DispId(0x60020007)]
        IAgVeInitialState InitialState
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60020008)]
        IAgVeHPOPForceModel ForceModel
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
