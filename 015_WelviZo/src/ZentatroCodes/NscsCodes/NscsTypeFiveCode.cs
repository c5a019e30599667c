/*
 * NSCS code of five values: after Type, index 1 holds an integer FilmId and indices 2 to 4 hold
 * three strings.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{
    public class NscsTypeFiveCode : NscsCode
    {
        public override int ArgumentCount => 5;

        public int FilmId => (int)_Values[1];

        public string TOne => (string)_Values[2];

        public string TTwo => (string)_Values[3];

        public string TThree => (string)_Values[4];
    }
}
