/*
 * Declares a COM automation interface that extends EnvDTE._DTE, re-declaring its Name and Solution
 * getters with new so that calls bind through this interface's dispatch IDs.
 */
namespace EnvDTE80 {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [DefaultMember("Name")]
    [Guid("2EE1E9FA-0AFE-4348-A89F-ED9CB45C99CF")]
    [TypeIdentifier()]
    public interface DTE2 : EnvDTE._DTE {
        
        /// <summary>
        /// DispId 0, together with DefaultMember on the interface, makes Name the default property.
        /// </summary>
        [DispId(0)]
        new string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            get;
        }

        [DispId(209)]
        new EnvDTE.Solution Solution {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(209)]
            get;
        }
    }
}
