/*
 * Declares plain data shapes and COM interop contracts with no logic: field descriptions pairing a
 * DataType with an XPath and optional regex, export and database choices, proxy credentials,
 * request descriptions with raw POST bytes, and two IUnknown-based interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace WebHarvy
{
    public struct DATAFIELD
    {
        public DataType type;
        public string name;
        public string xpath;
        public string heading;
        public bool pattern;
        public string regex;
    }

    public enum DataType
    {
        Text,
        Url,
        Image,
        Image_RegEx,
        HTML,
        File,
        Link_Follow,
        Link_Back,
        Link_NextPage,
        Text_Near_Heading,
        Click,
        Link_LoadMoreContent,
        Auto_Scroll
    }

    public enum ExportFormat
    {
        CSV,
        TSV,
        XML,
        JSON,
        UnKnown
    }

    [ComImport, ComVisible(false), Guid("79EAC9D0-BAF9-11CE-8C82-00AA004BA90B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAuthenticate
    {
        /// <summary>
        /// PreserveSig returns the HRESULT as the int result instead of throwing on failure, so
        /// callers must check it.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int Authenticate(ref IntPtr phwnd, ref IntPtr pszUsername, ref IntPtr pszPassword);
    }

    public struct INTERNET_PROXY_INFO
    {
        /// <summary>
        /// Declaration order fixes the sequential layout marshalled to native code; reordering
        /// fields breaks it.
        /// </summary>
        public int dwAcccessType;
        public IntPtr proxy;
        public IntPtr proxyBypass;
    };

    [ComImport, ComVisible(false), Guid("6d5140c1-7436-11ce-8034-00aa006009fa"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServiceProvider
    {
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject);
    }

    public struct PROXY_DATA
    {
        public string address;
        public string username;
        public string password;
    }

    public enum ServerType
    {
        MSSQL,
        MySQL
    }

    public struct URLDATA
    {
        public string name;
        public string url;
        public string headers;
        public byte[] postData;
    }

}
