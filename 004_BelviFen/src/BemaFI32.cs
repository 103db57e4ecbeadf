// The Bematech fiscal printer library. Under Mono BemaFI32.dll is mapped by <dllmap> to the stand-in
// stubs/BemaFI32 (libbemafi32.so).
using System.Runtime.InteropServices;

namespace FiscalPrinterBematech
{
    public static class BemaFI32
    {
        /// <summary>Cancels the open (or last) coupon; 1 is success.</summary>
        [DllImport("BemaFI32.dll")] public static extern int Bematech_FI_CancelaCupom();
    }
}
