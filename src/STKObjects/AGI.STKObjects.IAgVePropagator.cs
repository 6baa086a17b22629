/*
 * Common propagator type returned by IAgSatellite.Propagator. SatelliteControl casts it to
 * IAgVePropagatorHPOP.
 */
namespace AGI.STKObjects
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("93C4788D-5C6F-4F77-8198-A8F6F8E0BC4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVePropagator
    {
    }
}
