/*
 * Exposes native cursor and modifier-key functions to managed code through P/Invoke, each bound
 * from NativeHelper.dll on its first call.
 */
namespace Xbim.Presentation
{
    // This class wraps some exported APIs of NativeHelper.dll

    public class NativeHelper
    {
        #region DllImport

        /// <summary>
        /// A missing or incompatible NativeHelper.dll shows up only when one of these methods is
        /// first called, as a DllNotFoundException or EntryPointNotFoundException.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NativeHelper.dll")]
        public static extern int Native_RestoreMouseCursorFromViewPort();

        [System.Runtime.InteropServices.DllImport("NativeHelper.dll")]
        public static extern int Native_SimulateMouseCursorOnViewport(bool force, int x, int y, int w, int h);

        [System.Runtime.InteropServices.DllImport("NativeHelper.dll")]
        public static extern bool Native_IsShiftKeyDown();

        [System.Runtime.InteropServices.DllImport("NativeHelper.dll")]
        public static extern bool Native_IsCtrlKeyDown();

        [System.Runtime.InteropServices.DllImport("NativeHelper.dll")]
        public static extern bool Native_IsAltKeyDown();

        #endregion
    }
}
