/*
 * Root of the host's object model, obtained in Plugin.OnStartup from Personality2. CurrentScenario
 * is the object whose Children receive every satellite that SatelliteControl creates.
 */
namespace AGI.STKObjects
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("0E71CDA9-7D7F-42DF-B299-B761A02E322C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgStkObjectRoot
    {
        IAgStkObject CurrentScenario
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
