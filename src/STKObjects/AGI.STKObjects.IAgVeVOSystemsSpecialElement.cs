/*
 * Declares the special-element interface, which adds a readable and writable IsVisible flag to the
 * members inherited from IAgVeVOSystemsElementBase.
 */
namespace AGI.STKObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("B21051F0-43FA-44CA-981F-F716F924E1AB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    public interface IAgVeVOSystemsSpecialElement : IAgVeVOSystemsElementBase
    {
        /// <summary>
        /// By default the bool crosses COM as a VARIANT_BOOL, so true and false map to the native
        /// -1 and 0.
        /// </summary>
        [DispId(0x60020000)]
        bool IsVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
}
