/*
 * Settings for a tool window that hosts a .NET user control.
 * IAgUiPluginWindowSite.CreateParameters returns one, and Plugin.Exec fills it and hands it to
 * CreateNetToolWindowParam. The strings cross as BSTRs, and every property has both a getter and a
 * setter.
 */
namespace AGI.Ui.Plugins
{
    using AGI.Ui.Core;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2387FC7C-7CFF-4E6F-8722-C997B4C48CBA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgUiPluginWindowCreateParameters
    {
        /// <summary>
        /// Path of the assembly that holds the control. Plugin sets it from SatelliteControl's
        /// assembly location, and together with UserControlFullName it must name a type in that
        /// file.
        /// </summary>
        string AssemblyPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// A namespace-qualified type name such as HpopSatellite.SatelliteControl, not an
        /// assembly-qualified one.
        /// </summary>
        string UserControlFullName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Plugin asks for a floating window.
        /// </summary>
        AgEDockStyle DockStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
}
