/*
 * Adds no members to NsohCode; code can tell this kind apart by its type.
 */
namespace WelviZo.ZentatroCodes.NsohCodes
{
    public class NsohCodeTypeSfil : NsohCode
    {
    }
}
