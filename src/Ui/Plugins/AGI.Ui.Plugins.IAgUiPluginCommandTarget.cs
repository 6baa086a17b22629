/*
 * Interface through which the host asks the plug-in about its commands. QueryState returns state
 * flags for a command name, and Exec runs the command; the name is passed as a BSTR. Plugin
 * answers only for CommandId and returns from Exec for any other name.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("366EA219-4A3D-4C73-91FB-C2F2156D5CF8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginCommandTarget
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AgEUiPluginCommandState QueryState([In, MarshalAs(UnmanagedType.BStr)] string CommandName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Exec([In, MarshalAs(UnmanagedType.BStr)] string CommandName, [In, MarshalAs(UnmanagedType.Interface)] IAgProgressTrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginCommandParameters Parameters);
    }
}
