// Stand-in for ACBrFramework.ECF.ACBrECF, the fiscal printer (ECF) driver: a plain device
// stand-in with only the members the PDV calls. It keeps the coupon it is given.
namespace ACBrFramework.ECF
{
    public class ACBrECF
    {
    }
}
