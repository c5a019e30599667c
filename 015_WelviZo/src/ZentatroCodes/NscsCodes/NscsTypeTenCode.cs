/*
 * NSCS code of three values: after Type, an integer at index 1 and a ZrdFilter string.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{
    public class NscsTypeTenCode : NscsCode
    {
        public override int ArgumentCount => 3;

        public int One => (int)_Values[1];

        public string ZrdFilter => (string)_Values[2];
    }
}
