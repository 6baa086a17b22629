/*
 * Window returned by IAgUiPluginWindowSite.CreateNetToolWindowParam. Plugin.Exec discards it.
 */
namespace AGI.Ui.Core
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("FE17B708-12BE-42EE-B93D-4CC27F05D473")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiWindow
    {
    }
}
