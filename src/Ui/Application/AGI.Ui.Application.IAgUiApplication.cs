/*
 * Declares the application interface that plug-ins reach through IAgUiPluginSite.Application,
 * exposing only the Personality2 property.
 */
namespace AGI.Ui.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("9A36E9B8-C995-40E4-8393-84AF79C20C3C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiApplication
    {
        [DispId(0x6001001d)]
        object Personality2
        {
            // Personality2 comes back as a raw IDispatch typed as object, so its members are
            // reached by late binding or by casting to a known interface.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
