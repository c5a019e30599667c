using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;


namespace Alvanor.STOPViz.Geometry
{
    /// <summary>
    /// Host structure for a reference line.
    /// </summary>
    internal sealed class ReferenceLine : GeometryTraits, ILine
    {
        private long lineKey = -1;


        /// <summary>
        /// Gets the start position.
        /// </summary>
        /// <value>
        /// The start position.
        /// </value>
        public Point3D Start { get; set; }


        /// <summary>
        /// Gets the end position.
        /// </summary>
        /// <value>
        /// The end position.
        /// </value>
        public Point3D End { get; set; }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>
        /// The color.
        /// </value>
        public RGBColor FaceColor { get; set; }


        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public double Weight { get; set; }


        /// <summary>
        /// Gets or sets the pattern.
        /// </summary>
        /// <value>
        /// The style.
        /// </value>
        public LinePattern Pattern { get; set; }

        /// <summary>
        /// Initializes the line.
        /// </summary>
        /// <param name="parentSegment"></param>
        /// <returns>
        /// Identifier of the line segment.
        /// </returns>
        public override long Init(long parentSegment)
        {
            Disposed = false;
            // A second Init releases the previous root segment before building a new one.
            if (lineKey != -1)
                Release();

            HCS.Open_Segment_By_Key(parentSegment);
            RootSegment = HCS.Create_Segment(string.Empty);
            HCS.Close_Segment();

            // Start, End, colour, weight and pattern are plain properties read only here, so later
            // changes show only after the next Init.
            CreateLine();

            // Start and End are used as given; Transformation is applied only as a modelling
            // matrix on the root segment.
            if (!Transformation.IsIdentity)
                UpdateTransformation();

            return RootSegment;
        }


        /// <summary>
        /// Update the objects highlighting. Does nothing for now.
        /// </summary>
        protected override void UpdateHighlighting()
        {
            return;
        }

        /// <summary>
        /// Creates polyline
        /// </summary>
        private void CreateLine()
        {
            HCS.Open_Segment_By_Key(RootSegment);
            lineKey = HCS.Insert_Line(Start.X, Start.Y, Start.Z, 
                                       End.X,   End.Y,   End.Z);

            // Colour, weight and pattern are set on the root segment, so they apply to the line
            // inside it.
            HCS.Set_Color("lines = (" + FaceColor.ToHOOPSString() + ")");
            HCS.Set_Line_Weight(Weight);

            string pattern;

            switch(Pattern)
            {
                // Unknown enum values share the Solid branch, so every case yields a pattern.
                default:
                case LinePattern.Solid:
                    pattern = "----";
                    break;
                case LinePattern.SimpleDashed:
                    pattern = "- -";
                    break;
                case LinePattern.LongDashes:
                    pattern = "-- --";
                    break;
                case LinePattern.Dotted:
                    pattern = ". . .";
                    break;
                case LinePattern.DashesAndDots:
                    pattern = "-.-.";
                    break;
            }

            HCS.Set_Line_Pattern(pattern);

            HCS.Close_Segment();
        }
    }
}
