/*
 * Force model of the HPOP propagator. SatelliteControl goes through MoreOptions and then Static to
 * set the satellite mass from the Mass field.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("B941BC43-3DB0-4A82-905E-C51DD6A58BBF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeHPOPForceModel
    {
        IAgVeHPOPForceModelMoreOptions MoreOptions
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
