/*
 * Extra command arguments passed to Exec. Plugin.Exec never reads them.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("5B20012E-5C7B-4CB0-82CF-DF15C56E4C01")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginCommandParameters
    {
    }
}
