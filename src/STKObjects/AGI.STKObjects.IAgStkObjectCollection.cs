/*
 * Child collection of a host object. New creates a child of the given class under the given name,
 * passed as a BSTR, and returns it as IAgStkObject for casting.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("5ABC2327-9E6E-4977-8309-B03E2B5BE465")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgStkObjectCollection
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAgStkObject New([In] AgESTKObjectType EClassType, [In, MarshalAs(UnmanagedType.BStr)] string InstName);
    }
}
