/*
 * Initial state of the propagator. Representation gives the orbit state on which SatelliteControl
 * sets Epoch and then assigns the mixed spherical launch values in the fixed frame.
 */
namespace AGI.STKObjects
{
    using AGI.STKUtil;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("11C0CA8D-2968-40E7-AFE5-8D3CF2AE3899")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeInitialState
    {
        IAgOrbitState Representation
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
