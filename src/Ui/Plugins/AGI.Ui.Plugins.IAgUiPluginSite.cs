/*
 * Declares the site passed to IAgUiPlugin.OnStartup, whose read-only Application property is the
 * plug-in's path to IAgUiApplication and its Personality2 object.
 */
namespace AGI.Ui.Plugins
{
    using AGI.Ui.Application;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("A9F6943C-DA1C-4660-9B3B-8C00907E65E1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginSite
    {
        [DispId(0x60010001)]
        IAgUiApplication Application
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
