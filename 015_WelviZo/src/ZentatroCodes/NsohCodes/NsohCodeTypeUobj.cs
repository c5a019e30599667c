/*
 * Identical data to NsohCode; separated only so code can match on its type.
 */
namespace WelviZo.ZentatroCodes.NsohCodes
{
    public class NsohCodeTypeUobj : NsohCode
    {
    }
}
