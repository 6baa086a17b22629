/*
 * Reached through IAgSatellite.VO. SatelliteControl reads OrbitSystems to switch the orbit on or
 * off in inertial and fixed windows, and gets back a COM interface pointer.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("81182F74-855D-4705-8A93-0CF3A363CD12")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgSaVO
    {
        IAgVeVOSystemsCollection OrbitSystems
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
