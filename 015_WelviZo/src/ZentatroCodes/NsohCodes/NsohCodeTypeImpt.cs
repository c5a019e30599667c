/*
 * Holds the same four values as NsohCode; only the subclass type marks its kind.
 */
namespace WelviZo.ZentatroCodes.NsohCodes
{
    public class NsohCodeTypeImpt : NsohCode
    {
    }
}
