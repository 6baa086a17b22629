/*
 * Object class for IAgStkObjectCollection.New, passed to the host by integer value.
 */
namespace AGI.STKObjects
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("8d08041a-d244-413b-b9b8-4501f395e784", "AGI.STKObjects.AgESTKObjectType")]
    public enum AgESTKObjectType
    {
        eSatellite = 18
    }
}
