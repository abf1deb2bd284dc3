/*
 * Declares the COM shortcut interface so managed code can read FullName, set the icon, target and
 * working directory, then call Save. Every accessor and method is an InternalCall bound by
 * dispatch ID, so each call goes through COM, with strings marshalled as BSTRs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// ComImport with TypeIdentifier lets the runtime match this declaration to the COM type by its
    /// GUID; FullName is made the default member, matching its dispatch ID 0.
    /// </summary>
    [ComImport, Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), DefaultMember("FullName"), TypeIdentifier()]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write properties bind the getter and setter to the same dispatch ID; the setter
        /// passes its string in as a BSTR.
        /// </summary>
        [DispId(0x3eb)]
        string IconLocation
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3eb)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3eb)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3ed)]
        string TargetPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3ed)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3ed)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3ef)]
        string WorkingDirectory
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3ef)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3ef)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Writes the shortcut using the property values set beforehand; takes no arguments and
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x7d1)]
        void Save();
    }
}
