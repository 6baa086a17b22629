/*
 * Builder the host passes to OnDisplayConfigurationPage. AddCustomUserControlPage names a user
 * control by assembly path and full type name so the host can create it, and Caption becomes the
 * page title.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("E7200054-D3F9-4311-A80F-A8D8012AA0A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginConfigurationPageBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddCustomUserControlPage([In, MarshalAs(UnmanagedType.Interface)] IAgUiPlugin pPlugin, [In, MarshalAs(UnmanagedType.BStr)] string AsmPath, [In, MarshalAs(UnmanagedType.BStr)] string UserControlClass, [In, MarshalAs(UnmanagedType.BStr)] string Caption);
    }
}
