/*
 * Exposes the reader through flat static functions that return 0 on success and -1 on failure, for
 * a host calling across an interop boundary. A host calls ifc_initialize to get a handle, then
 * ifc_open, ifc_read and ifc_close, and finally ifc_finalize; ifc_errmsg fetches the text of the
 * latest failure. Errors caught in these functions go into the shared static FError, while errors
 * caught inside the reader stay on that reader.
 */
using System;


using System.Runtime.InteropServices;

namespace LorlaRel.IFC.Reader
{
    // Define a delegate to be called for progress reporting
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void DRAROVEL_IfcProgressCallback
    (
        Int32 progress,       // progress in %
        Object state         // some user state
    );

    public static class DRAROVEL_IfcWrapper
    {       

        /// <summary>
        /// Shared by all handles, so it holds whichever wrapper failure happened last.
        /// </summary>
        public static string FError;              

        /// <summary>
        /// The new reader is returned through the ref parameter; no model is loaded until ifc_open.
        /// </summary>
        public static int ifc_initialize(ref DRAROVEL_IfcReader _handle)
        {
            int retVal = 0;
            try
            {                
                _handle = new DRAROVEL_IfcReader();                
                GC.KeepAlive(_handle);
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_initialize method : " + e.Message;
            }            
            return retVal;
        }

        public static int ifc_finalize(DRAROVEL_IfcReader _handle)
        {
            int retVal = 0;
            try
            {
                // Dispose frees the reader's read buffers, after which pointers handed out by
                // ifc_read must not be used.
                if (_handle != null)
                {
                    (_handle as IDisposable)?.Dispose();
                    _handle = null;
                }
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_finalize method";
            }
            return retVal;
        }

        public static int ifc_version(ref double _version)
        { 
            int retVal = -1;
            try
            {
                _version = 1.0;
                retVal = 0; 
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_version method";
            }
            return retVal;
        }

        public static int ifc_errmsg(DRAROVEL_IfcReader _handle, ref String _error)
        {
            int retVal = 0;
            try
            {
                if (_handle != null)
                {
                    _error = _handle.LastErrorMsg();
                    // The reader's own message wins; an empty or missing one falls back to FError,
                    // which also covers a null handle.
                    if (_error == null || _error.Length == 0)
                        _error = FError;
                }
                else
                    _error = FError;
                
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_errmsg method";
            }
            return retVal;
        }

        public static int ifc_open(
           DRAROVEL_IfcReader _handle, string _file, [MarshalAs(UnmanagedType.FunctionPtr)] DRAROVEL_IfcProgressCallback _callback
        )
        {
            int retVal = 0;
            try
            {
                // Open catches its own exceptions and returns -1 with the message kept on the
                // reader, so this catch handles a call on a null handle.
                retVal = _handle.Open(_file, _callback);
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_open method : " + e.Message;
            }
            return retVal;
        }

        public static int ifc_close(DRAROVEL_IfcReader _handle)
        {
            int retVal = 0;
            try
            {
                _handle.Close();
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_close method";
            }
            return retVal;
        }

        public static int ifc_read(
            DRAROVEL_IfcReader _handle, ref long _wexsize, ref IntPtr _wexbuf, ref long _jsonsize, ref IntPtr _jsonbuf
        )
        {
            int retVal = 0;
            try
            {
                // The returned pointers refer to buffers owned by the reader; the host must finish
                // with or copy them before the next ifc_read or ifc_finalize.
                retVal = _handle.Read(ref _wexsize, ref _wexbuf, ref _jsonsize, ref _jsonbuf);
            }
            catch(System.Exception e)
            {
                retVal = -1;
                FError = "Error in ifc_read method";
            }
            return retVal;
        }
    }
}
