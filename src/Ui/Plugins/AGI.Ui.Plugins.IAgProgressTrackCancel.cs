/*
 * Progress and cancel object passed to Exec. Plugin.Exec never uses it.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("1D151283-B66A-41CA-B624-A8D0CACAA586")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgProgressTrackCancel
    {
    }
}
