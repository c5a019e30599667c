/*
 * Stores a color as three doubles that the property setters keep between 0 and 1, and converts it
 * to a HOOPS color string, a WPF Color or a System.Drawing color; equality compares components
 * within a tiny tolerance.
 */
using System;
using System.Globalization;
using System.Windows.Media;

using Alvanor.STOPViz.Utilities;

using DrawingColor = System.Drawing.Color;

namespace Alvanor.STOPViz.Colors;

public struct RGBColor : IEquatable<RGBColor>
{
    private double r;
    private double g;
    private double b;

    public double R { get => r; set => r = RealNumberExtention.Clamp(0d, 1d, value); }

    public double G { get => g; set => g = RealNumberExtention.Clamp(0d, 1d, value); }

    public double B { get => b; set => b = RealNumberExtention.Clamp(0d, 1d, value); }

    public RGBColor(double r, double g, double b)
    {
        // A struct constructor must fully assign the instance before it may call property setters,
        // so the fields are zeroed first and the setters then clamp each argument.
        this = default;
        R = r;
        G = g;
        B = b;
    }

    /// <summary>
    /// Invariant culture keeps the decimal point a dot, e.g. (0.5, 0, 1) gives "r = 0.5 g = 0 b =
    /// 1".
    /// </summary>
    internal string ToHOOPSString()
        => "r = " + R.ToString(CultureInfo.InvariantCulture) +
           " g = " + G.ToString(CultureInfo.InvariantCulture) +
           " b = " + B.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Casting truncates, so 0.5 becomes 127, not 128.
    /// </summary>
    public Color ToWinColor()
        => Color.FromRgb((byte)(R * 255), (byte)(G * 255), (byte)(B * 255));

    public DrawingColor ToDrawColor()
        => DrawingColor.FromArgb((int)(R * 255), (int)(G * 255), (int)(B * 255));

    public override bool Equals(object obj)
        => obj is RGBColor && this == (RGBColor)obj;

    public bool Equals(RGBColor other)
        => RealNumberExtention.IsEqual(R, other.R, 1e-16f)
        && RealNumberExtention.IsEqual(G, other.G, 1e-16f)
        && RealNumberExtention.IsEqual(B, other.B, 1e-16f);

    public override int GetHashCode() => Utils.GetCombinedHash(new object[] { R, G, B });

    public static bool operator !=(RGBColor color1, RGBColor color2)
        => !(color1 == color2);

    public static bool operator ==(RGBColor color1, RGBColor color2)
        => color1.Equals(color2);
}
