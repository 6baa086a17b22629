/*
 * Declares the window site used to create tool windows. CreateParameters returns a parameters
 * object, which is passed along with the plug-in to CreateNetToolWindowParam to obtain an
 * IAgUiWindow.
 */
namespace AGI.Ui.Plugins
{
    using AGI.Ui.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("8B5F6637-7D3C-4403-AE8A-2171B9BA97C6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginWindowSite
    {   
        /// <summary>
        /// Both arguments are in-only interface pointers, the requesting IAgUiPlugin and the
        /// creation parameters, and the new window comes back as an interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAgUiWindow CreateNetToolWindowParam([In, MarshalAs(UnmanagedType.Interface)] IAgUiPlugin Plugin, [In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginWindowCreateParameters CreateParameters);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAgUiPluginWindowCreateParameters CreateParameters();
    }
}
