/*
 * Declares the callbacks the host makes on a plug-in: startup with its site, shutdown, and the
 * points where a configuration page, a context menu or a toolbar is built. Each builder arrives as
 * an interface pointer for that call.
 */
namespace AGI.Ui.Plugins
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("8641AFA2-AFDD-4969-8012-294FF69CC5C8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPlugin
    {
        /// <summary>
        /// OnStartup receives the IAgUiPluginSite, the plug-in's route to IAgUiApplication, so a
        /// plug-in that needs the application later has to keep this reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartup([In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginSite PluginSite);
        /// <summary>
        /// In a ComImport interface the member order fixes the vtable slots, so reordering or
        /// inserting declarations changes which callback the host reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnShutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDisplayConfigurationPage([In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginConfigurationPageBuilder ConfigPageBuilder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDisplayContextMenu([In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginMenuBuilder MenuBuilder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnInitializeToolbar([In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginToolbarBuilder ToolbarBuilder);
    }
}
