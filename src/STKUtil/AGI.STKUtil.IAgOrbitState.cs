/*
 * Declares the orbit-state COM interface, which holds an Epoch. The state can be assigned in one
 * call from a coordinate system plus latitude, longitude, altitude, horizontal flight path angle,
 * flight path azimuth and velocity.
 */
namespace AGI.STKUtil
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("EB00CB53-7306-46E8-AD52-F8C8308E0B07")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgOrbitState
    {
        /// <summary>
        /// All seven arguments are in-only, and the coordinate system travels as its underlying
        /// integer, so a value outside AgECoordinateSystem still reaches the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignMixedSpherical([In] AgECoordinateSystem ECoordinateSystem, [In] double Latitude, [In] double Longitude, [In] double Altitude, [In] double HorFlightPathAngle, [In] double FlightPathAzimuth, [In] double Velocity);
        /// <summary>
        /// Like StartTime on the propagator, Epoch is marshaled as a VARIANT in both directions.
        /// </summary>
        [DispId(0x6001000b)]
        object Epoch
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
}
