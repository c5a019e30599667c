using System;
using System.Linq;
using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;


namespace Alvanor.STOPViz.Geometry
{
    /// <summary>
    /// Abstract class that holds common properties and methods for shape geometries.
    /// </summary>
    internal abstract class GeometryTraits : IGeometryTraits, IDisposable
    {
        /// <summary>
        /// Opacity is held in the range 0 to 1, where 1 is fully opaque and maps to zero
        /// transmission.
        /// </summary>
        private double opacity = 1.0;
        private Matrix3D transformMatrix = Matrix3D.Identity;
        private bool areEdgesVisible;
        private bool cutGeometry;
        private bool excludeBounding;
        private Highlighting highlighting;
        private IColorMap colorMap;


        /// <summary>
        /// Gets the key of the root segment.
        /// </summary>
        public long RootSegment { get; protected set; } = -1;

        /// <summary>
        /// Gets or sets the ID of the geometry, corresponding to its index in the geometry list.
        /// </summary>
        public int Id { get; set; } = -1;

        /// <summary>
        /// Gets whether or not the geometry has been initialized.
        /// </summary>
        public virtual bool IsVisualized => RootSegment != -1;

        /// <summary>
        /// Gets or sets whether or not the geometry's edges are visible.
        /// </summary>
        public virtual bool AreEdgesVisible
        {
            get { return areEdgesVisible; }
            set
            {
                // An unchanged value returns early, so no HOOPS call is made and GeometryUpdated
                // is not raised.
                if (value == areEdgesVisible)
                    return;

                areEdgesVisible = value;
                UpdateEdgesVisibility();
                OnGeometryUpdated();
            }
        }

        /// <summary>
        /// Gets or sets whether or not the geometry should be cut by cutting planes.
        /// </summary>
        public virtual bool CutGeometry
        {
            get { return cutGeometry; }
            set
            {
                if (cutGeometry == value)
                    return;
                else
                    cutGeometry = value;

                // Writes only into the current root segment; Init does not reapply this setting to
                // a new segment.
                HCS.Open_Segment_By_Key(RootSegment);

                string val = cutGeometry ? "on" : "off";
                HCS.Set_Visibility("cutting planes = " + val);

                HCS.Close_Segment();
            }
        }

        /// <summary>
        /// Gets or sets the opacity of the geometry.
        /// </summary>
        public virtual double Opacity
        {
            get { return opacity; }
            set
            {
                // Out-of-range input is clamped rather than rejected, e.g. 1.7 becomes 1.0 and
                // -0.2 becomes 0.0; the equality check then uses the clamped value.
                double newOpacity = RealNumberExtention.Clamp(0.0, 1.0, value);
                if (RealNumberExtention.IsEqual(newOpacity, opacity))
                    return;

                opacity = newOpacity;
                UpdateOpacity();
                OnGeometryUpdated();
            }
        }

        /// <summary>
        /// Gets or sets the geometry translation matrix.
        /// </summary>
        public virtual Matrix3D Transformation
        {
            get { return transformMatrix; }
            set
            {
                // Matrix3D compares by value, so assigning an equal matrix does nothing.
                if (value == transformMatrix)
                    return;

                transformMatrix = value;
                UpdateTransformation();
                OnGeometryUpdated();
            }
        }

        /// <summary>
        /// Gets or sets the highlighting settings of the geometry.
        /// </summary>
        public virtual Highlighting Highlighting
        {
            get { return highlighting; }
            set
            {
                if (highlighting == value)
                    return;

                highlighting = value;
                UpdateHighlighting();
            }
        }

        /// <summary>
        /// Gets or sets the color map of the geometry.
        /// </summary>
        public virtual IColorMap ColorMap
        {
            get { return colorMap; }
            set
            {
                if (value == colorMap)
                    return;

                colorMap = value;
                // The map is pushed into the root segment before listeners are told of the change.
                Utils.UpdateColorMap(RootSegment, colorMap);
                OnGeometryUpdated();
            }
        }

        /// <summary>
        /// Gets or sets whether or not the geometry should be excluded from bounding volume computations.
        /// </summary>
        public virtual bool ExcludeBounding
        {
            get { return excludeBounding; }
            set
            {
                if (excludeBounding == value)
                    return;
                else
                    excludeBounding = value;

                // Like CutGeometry, this affects only the current root segment and is not
                // reapplied by Init.
                HCS.Open_Segment_By_Key(RootSegment);

                string val = excludeBounding ? "on" : "off";
                HCS.Set_Heuristics("exclude bounding = " + val);

                HCS.Close_Segment();
            }
        }

        /// <summary>
        /// Gets whether or not the geometry has already been disposed or not.
        /// </summary>
        protected bool Disposed { get; set; }

        public void Dispose()
        {
            // Graphics resources are released only on this path, where disposing is true.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public abstract long Init(long parentSegment);

        public virtual Tuple<Point3D, Point3D> GetBoundingVolume()
        {
            return Utils.GetBoundingVolume(RootSegment);
        }


        /// <summary>
        /// Occurs when a geometry property has been modified.
        /// </summary>
        public event EventHandler<NamedEventArgs> GeometryUpdated;

        /// <summary>
        /// Raises the <see cref="GeometryUpdated"/> event.
        /// </summary>
        /// <param name="e">The <see cref="NamedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnGeometryUpdated(NamedEventArgs e)
        {
            GeometryUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the <see cref="GeometryUpdated"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property that triggered the call.</param>
        protected virtual void OnGeometryUpdated([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills propertyName with the calling member, so a call from the
            // Opacity setter reports "Opacity".
            GeometryUpdated?.Invoke(this, new NamedEventArgs(propertyName));
        }

        /// <summary>
        /// Disposes all unmanaged resources.
        /// </summary>
        /// <param name="disposing">Indicates if a disposal is happening, false if the object is going to be deconstructed.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing; Init clears Disposed so a re-initialized shape
            // can be disposed again.
            if (Disposed)
                return;

            if (disposing)
                Release();

            Disposed = true;
        }

        /// <summary>
        /// Updates the opacity of the geometry.
        /// </summary>
        protected virtual void UpdateOpacity()
        {
            // HOOPS takes transparency as transmission, the inverse of opacity: opacity 0.25 gives
            // transmission (0.75, 0.75, 0.75).
            var c = new RGBColor(1.0 - Opacity, 1.0 - Opacity, 1.0 - Opacity);

            HCS.Open_Segment_By_Key(RootSegment);

            string color = c.ToHOOPSString();
            // Every kind of geometry in the segment gets the same transmission so all of it fades
            // together.
            HCS.Set_Color(
                "faces = (transmission = (" + color + ")), " +
                "edges = (transmission = (" + color + "))," +
                "vertices = (transmission = (" + color + ")), " +
                "lines = (transmission = (" + color + "))," +
                "markers = (transmission = (" + color + "))"
            );

            HCS.Close_Segment();
        }

        /// <summary>
        /// Updates the edges' visibility.
        /// </summary>
        protected virtual void UpdateEdgesVisibility()
        {
            string visib = AreEdgesVisible ? "on" : "off";
            HCS.Open_Segment_By_Key(RootSegment);
            // Lines share the edge switch, so turning edges off also hides line geometry such as a
            // reference line.
            HCS.Set_Visibility("edges = " + visib + ", lines = " + visib);
            HCS.Close_Segment();
        }

        /// <summary>
        /// Applies the transformation matrix on the geometry.
        /// </summary>
        protected virtual void UpdateTransformation()
        {
            HCS.Open_Segment_By_Key(RootSegment);
            // Set on the root segment, so it applies on top of any placement already built into
            // the vertices.
            HCS.Set_Modelling_Matrix(Transformation.ToArray());
            HCS.Close_Segment();
        }

        /// <summary>
        /// Deletes the structures in memory.
        /// </summary>
        protected virtual void Release()
        {
            Utils.ReleaseKey(RootSegment);
            // Resetting to -1 marks the shape as not visualized again.
            RootSegment = -1;
        }

        /// <summary>
        /// Update the objects highlighting.
        /// </summary>
        protected abstract void UpdateHighlighting();
    }
}
