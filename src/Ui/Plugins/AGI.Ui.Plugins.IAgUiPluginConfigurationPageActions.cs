/*
 * Declares the callbacks a configuration page receives: OnCreated hands it its site, and OnCancel,
 * OnOK and OnApply deliver the cancel, OK and apply actions.
 */
namespace AGI.Ui.Plugins
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("BDF0F5A5-61AC-4F67-B321-04D06FCD1912")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginConfigurationPageActions
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreated([In, MarshalAs(UnmanagedType.Interface)] IAgUiPluginConfigurationPageSite Site);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnOK();
        /// <summary>
        /// OnApply is the only member that returns a value, and its bool travels back to the host
        /// as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OnApply();
    }
}
