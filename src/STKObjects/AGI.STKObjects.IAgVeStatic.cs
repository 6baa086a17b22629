/*
 * Declares a one-property COM dual interface that reads and writes SatelliteMass as a double.
 */
namespace AGI.STKObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("AD73C99E-97EF-4D9B-82FF-EE8F30845CA9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeStatic
    {
        [DispId(0x60010000)]
        double SatelliteMass
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Each get or set is a separate call into the native object, and a value the native
            // side rejects comes back as a COMException.
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
}
