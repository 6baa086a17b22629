/*
 * Declares the site a configuration page receives in OnCreated, which gives back the plug-in and a
 * way to report changes.
 */
namespace AGI.Ui.Plugins
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("C02C8235-3053-43A7-BAA7-517F4265C9CC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginConfigurationPageSite
    {
        [DispId(0x60010000)]
        IAgUiPlugin Plugin
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// SetModified takes the flag on every call, so a page can mark itself modified and later
        /// clear the mark by passing false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetModified([In] bool Changed);
    }
}
