/*
 * Orbit display element interface. It adds no members of its own to IAgVeVOSystemsElementBase.
 */
namespace AGI.STKObjects
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("9963DE28-6F05-4ED0-837C-038C43C20691")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeVOSystemsElement : IAgVeVOSystemsElementBase
    {
    }
}
