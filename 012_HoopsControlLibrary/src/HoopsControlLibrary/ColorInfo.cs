/*
 * Plain data holder pairing an integer color code and a face index with float red, green and blue
 * components. The parameterless constructor leaves the code at 0 and sets the face and all three
 * components to -1.
 */
using System.Windows;
using System.Windows.Media.Media3D;

namespace HoopsControlLibrary
{
    public class ColorInfo
    {

        public ColorInfo()
        {
            color_code = 0;

            correspondingFace = -1;

            R = -1;

            G = -1;

            B = -1;
        }

        public ColorInfo(int code, int face, float r, float g, float b)
        {
            color_code = code;

            correspondingFace = face;

            R = r;

            G = g;

            B = b;
        }

        public int color_code;

        public int correspondingFace;

        //rgb color

        public float R;

        public float G;

        public float B;
    }



}
