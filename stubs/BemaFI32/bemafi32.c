/*
 * Stand-in for the Bematech fiscal printer library BemaFI32.dll, mapped by Mono <dllmap> to this
 * library, libbemafi32.so (wrapper: 004_BelviFen/src/BemaFI32.cs), built with gcc by
 * 004_BelviFen/BelviFen.csproj. The PDV sells through the ACBr stand-in and only asks the Bematech
 * to cancel the open coupon when a tab is left unfinished, so no coupon is kept here: the cancel
 * answers the vendor's success code, 1.
 */
int Bematech_FI_CancelaCupom(void)
{
    return 1;
}
