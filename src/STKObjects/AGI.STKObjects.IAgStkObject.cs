/*
 * Generic COM view of a host object. SatelliteControl uses the Children collection of the current
 * scenario to create satellites, and Children comes back as a COM interface pointer.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("8BF00FC7-C0CD-4FF4-91E7-DE05DC3F77BB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgStkObject
    {
        IAgStkObjectCollection Children
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
