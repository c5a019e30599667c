/*
 * Holds NsohCode's values unchanged; the distinct type alone identifies this kind.
 */
namespace WelviZo.ZentatroCodes.NsohCodes
{
    public class NsohCodeTypePobj : NsohCode
    {
    }
}
