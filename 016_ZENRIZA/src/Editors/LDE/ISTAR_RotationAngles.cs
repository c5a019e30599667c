/*
 * Two read-only angle sets side by side: Alpha, Beta, Gamma and ThetaX, ThetaY, ThetaZ. The Theta
 * names match the parameters of SetTransformValuesWithAngles.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("C8A57B75-3C26-4AD3-BE64-74B8A218F6CC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_RotationAngles
    {
        double Alpha { get; }

        double Beta { get; }

        double Gamma { get; }

        double ThetaX { get; }

        double ThetaY { get; }

        double ThetaZ { get; }
    }
}
