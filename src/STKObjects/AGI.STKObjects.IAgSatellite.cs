/*
 * COM view of a new satellite; SatelliteControl casts the result of New to it. SatelliteControl
 * calls SetPropagatorType first and only then reads Propagator and casts that to
 * IAgVePropagatorHPOP. VO leads to the orbit display settings.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("6D5D8139-D4CE-44A8-B68B-9C850460A6F3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgSatellite
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPropagatorType([In] AgEVePropagatorType EPropagator);
        IAgVePropagator Propagator
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        IAgSaVO VO
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
