/*
 * Enumerates the coordinate systems passed across the COM boundary, for example as the first
 * argument of IAgOrbitState.AssignMixedSpherical. The native side reads the integer values
 * directly, so no member may be renumbered.
 */
namespace AGI.STKUtil
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier with a scope and a name lets this embedded enum count as the same type as any
    /// other embedding that uses the same pair.
    /// </summary>
    [TypeIdentifier("00dd7bd4-53d5-4870-996b-8adb8af904fa", "AGI.STKUtil.AgECoordinateSystem")]
    public enum AgECoordinateSystem
    {
        
        /// <summary>
        /// Unknown is the only negative value and sits outside the run that starts at 0.
        /// </summary>
        eCoordinateSystemUnknown = -1,
        
        eCoordinateSystemAlignmentAtEpoch = 0,
        
        eCoordinateSystemB1950 = 1,
        
        eCoordinateSystemFixed = 2,
        
        eCoordinateSystemJ2000 = 3,
        
        eCoordinateSystemMeanOfDate = 4,
        
        eCoordinateSystemMeanOfEpoch = 5,
        
        eCoordinateSystemTEMEOfDate = 6,
        
        eCoordinateSystemTEMEOfEpoch = 7,
        
        eCoordinateSystemTrueOfDate = 8,
        
        eCoordinateSystemTrueOfEpoch = 9,
        
        eCoordinateSystemTrueOfRefDate = 10,
        
        eCoordinateSystemICRF = 11,
        
        /// <summary>
        /// No member has the value 12, so casting 12 to this enum gives an unnamed value rather
        /// than an error.
        /// </summary>
        eCoordinateSystemMeanEarth = 13,
        
        eCoordinateSystemFixedNoLibration = 14,
        
        eCoordinateSystemFixedIAU2003 = 15,
        
        eCoordinateSystemPrincipalAxes421 = 16,
        
        eCoordinateSystemPrincipalAxes403 = 17,

        eCoordinateSystemInertial = 18,
        
        eCoordinateSystemJ2000Ecliptic = 19,

        /// <summary>
        /// Likewise no member has the value 20, and the numbering jumps from 19 to 21.
        /// </summary>
        eCoordinateSystemTrueEclipticOfDate = 21,
        
        eCoordinateSystemPrincipalAxes430 = 22,
        
        eCoordinateSystemTrueOfDateRotating = 23,

        eCoordinateSystemEclipticJ2000ICRF = 24
    }
}
