/*
 * Base COM interface of IAgVeVOSystemsElement. With no members, it serves only as a type.
 */
namespace AGI.STKObjects
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("009C6341-4842-4658-A5AC-64E61916B527")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeVOSystemsElementBase
    {
    }
}
