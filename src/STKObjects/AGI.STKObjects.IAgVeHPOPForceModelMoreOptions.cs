/*
 * Middle step on the path ForceModel, MoreOptions, Static that SatelliteControl follows to reach
 * SatelliteMass. Static comes back as a COM interface pointer.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("09091220-C475-4DE0-80BE-B4A341BB2AEE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeHPOPForceModelMoreOptions
    {
        IAgVeStatic Static
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
