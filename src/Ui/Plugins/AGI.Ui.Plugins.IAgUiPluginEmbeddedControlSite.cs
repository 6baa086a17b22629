/*
 * Declares the site handed to an embedded control, which exposes only a read-only Plugin property
 * returning the IAgUiPlugin.
 */
namespace AGI.Ui.Plugins
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("ABFFA758-25BA-4F56-8960-BB927A127939")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginEmbeddedControlSite
    {
        [DispId(0x60010001)]
        IAgUiPlugin Plugin
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
