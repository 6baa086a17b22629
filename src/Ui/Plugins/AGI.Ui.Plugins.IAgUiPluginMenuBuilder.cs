/*
 * Builder passed to OnDisplayContextMenu. AddMenuItem registers a command ID with a title and
 * description, and the host later passes that ID back to the command target. Plugin passes a null
 * picture.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("082CD8B4-B03F-4625-8624-FB7D1CE3CD36")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginMenuBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddMenuItem([In, MarshalAs(UnmanagedType.BStr)] string CommandID, [In, MarshalAs(UnmanagedType.BStr)] string Title, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.Interface)] stdole.IPictureDisp PictureDisp);
    }
}
