/*
 * NSCS code of three values: after Type, an integer FilmId and a Coating string.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{
    public class NscsTypeOneCode : NscsCode
    {
        public override int ArgumentCount => 3;

        public int FilmId => (int)_Values[1];

        public string Coating => (string)_Values[2];
    }
}
