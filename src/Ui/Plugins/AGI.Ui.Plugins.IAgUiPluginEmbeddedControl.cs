/*
 * Declares the interface an embedded control implements. The host gives it a site through SetSite,
 * notifies it on closing and on saving modified content, and asks it for an icon.
 */
namespace AGI.Ui.Plugins
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is what binds this interface to the host.
    /// </summary>
    [ComImport]
    [Guid("98A9305E-0A4B-4D34-BA34-CC58B338E1B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginEmbeddedControl
    {   
        /// <summary>
        /// SetSite supplies the IAgUiPluginEmbeddedControlSite, through whose Plugin property the
        /// control reaches its IAgUiPlugin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSite([In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginEmbeddedControlSite Site);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClosing();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSaveModified();
        /// <summary>
        /// GetIcon returns an OLE picture as stdole.IPictureDisp, marshaled as an interface
        /// pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        stdole.IPictureDisp GetIcon();
    }
}
