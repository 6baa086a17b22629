/*
 * Builder passed to OnInitializeToolbar. AddButton takes the same arguments as AddMenuItem plus an
 * options value. The command ID it receives is the one the host later hands to QueryState and
 * Exec. Plugin gives no picture.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("22F75F05-0882-4D98-A7A9-F21385BD8842")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginToolbarBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddButton([In, MarshalAs(UnmanagedType.BStr)] string CommandID, [In, MarshalAs(UnmanagedType.BStr)] string Title, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In] AgEToolBarButtonOptions Options, [In, MarshalAs(UnmanagedType.Interface)] stdole.IPictureDisp PictureDisp);
    }
}
