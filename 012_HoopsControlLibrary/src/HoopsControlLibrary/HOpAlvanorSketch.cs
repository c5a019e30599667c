/*
 * Adds snapping to a sketch operator built on HOpAlvanorBase. DoSnap takes the mouse world
 * position from an event, runs Snap, writes the snapped x and y back into the event and returns
 * the snapped point. Snap tries the configured point list first and falls back to the grid only
 * when no listed point lies within tolerance, using either whole-vertex or single-line grid
 * snapping. The snap options live in fields exposed as properties, so callers can change them
 * between events.
 */
using System;
using System.Timers;

namespace HoopsControlLibrary
{
    public class HOpAlvanorSketch : HOpAlvanorBase
    {
        #region Member Variables

        /// <summary>
        /// Passed to SnapToVertex and SnapToGrid as the grid spacing that coordinates are rounded
        /// to, not as a distance limit.
        /// </summary>
        protected float m_fGridSnapTol = 1.0f;      // tolerance value to snap to a grid
        protected float m_fPointsSnapTol = 0.1f;    // tolerance value to snap to a point
        protected bool m_bSnapVertex = false;       // True means snap to the nearest grid vertex
        protected bool m_bSnapGrid = true;          // True means snap to grid.
        protected bool m_bSnapPoints = true;        // True means snap to list of points
        /// <summary>
        /// Read as consecutive x, y, z triples; a null array means there are no points to snap to.
        /// </summary>
        protected float[] m_SnapPointArray = null;  // Array of Points to snap to
        #endregion

        #region Properties

        public float GridSnapTol
        {
            get { return m_fGridSnapTol; }
            set { m_fGridSnapTol = value; }
        }

        public float PointsSnapTol
        {
            get { return m_fPointsSnapTol; }
            set { m_fPointsSnapTol = value; }
        }

        public bool SnapVertex
        {
            get { return m_bSnapVertex; }
            set { m_bSnapVertex = value; }
        }

        public bool SnapGrid
        {
            get { return m_bSnapGrid; }
            set { m_bSnapGrid = value; }
        }

        public bool SnapPoints
        {
            get { return m_bSnapPoints; }
            set { m_bSnapPoints = value; }
        }

        public float[] SnapPointArray
        {
            get { return m_SnapPointArray; }
            set { m_SnapPointArray = value; }
        }

        #endregion


        public HOpAlvanorSketch(HBaseView view) : base(view) {  }

        #region Snapping Functions

        protected HPoint DoSnap(HEventInfo hevent, bool canSnapToPoints)
        {
            HPoint Point = Snap(hevent.GetMouseWorldPos(), m_bSnapGrid, m_bSnapVertex, m_fGridSnapTol, 
                m_bSnapPoints && canSnapToPoints, m_SnapPointArray, m_fPointsSnapTol);

            // Only x and y go back into the event, so handlers that read the event afterwards see
            // the snapped position.
            hevent.SetWorldPos(hevent.GetEventType(), new HPoint(Point.x, Point.y), hevent.GetFlags());

            return Point;
        }


        protected HPoint SnapToVertex(HPoint inPoint, float fSnapTo)
        {
            HPoint snapPt = new HPoint();

            // Rounds each coordinate to the nearest multiple of the spacing: with spacing 1.0,
            // (2.6, 0.4) becomes (3, 0). Math.Round rounds halves to even, so 2.5 gives 2.
            snapPt.x = (float)Math.Round((double)(inPoint.x / fSnapTo)) * fSnapTo;
            snapPt.y = (float)Math.Round((double)(inPoint.y / fSnapTo)) * fSnapTo;

            return snapPt;
        }

        protected HPoint SnapToGrid(HPoint inPoint, float fSnapTo)
        {
            HPoint snapPt = new HPoint();

            float roundedX = (float)Math.Round((double)(inPoint.x / fSnapTo)) * fSnapTo;
            float roundedY = (float)Math.Round((double)(inPoint.y / fSnapTo)) * fSnapTo;

            float deltaX = Math.Abs(roundedX - inPoint.x);
            float deltaY = Math.Abs(roundedY - inPoint.y);

            // Snaps only the coordinate that is nearer its grid line and keeps the other: with
            // spacing 1.0, (2.9, 1.3) has deltaX 0.1 and deltaY 0.3, giving (3, 1.3). Equal deltas
            // take the else branch and snap y.
            if (deltaX < deltaY)
            {   // The point is closer to the x grid line
                snapPt.x = roundedX; snapPt.y = inPoint.y;
            }
            else
            {   // The point is closer to the y grid line
                snapPt.x = inPoint.x; snapPt.y = roundedY;
            }
            
            return snapPt;
        }

        protected float Distance(HPoint a, HPoint b)
        {
            float x1 = a.x - b.x;
            float y1 = a.y - b.y;
            float z1 = a.z - b.z;

            return (float)Math.Sqrt(x1 * x1 + y1 * y1 + z1 * z1); 
        }

        protected bool SnapToPoints(HPoint inPoint, float[] pointArray, float snapTol, ref HPoint outPoint)
        {
            float minDist = float.MaxValue;
            if (pointArray != null)
            {
                for (int index = 0; index < pointArray.Length; index += 3)
                {
                    HPoint pt = new HPoint(pointArray[index], pointArray[index + 1], pointArray[index + 2]);
                    float currDist = Distance(inPoint, pt);
                    if (currDist < minDist)
                    {
                        minDist = currDist;
                        // outPoint is overwritten with the nearest point found so far even if it
                        // lies beyond snapTol, so callers must check the return value before using
                        // it.
                        outPoint = pt;
                    }
                }
            }
            // A null or empty array leaves minDist at float.MaxValue, so the result is false for
            // any ordinary tolerance.
            return (minDist <= snapTol);
        }

        protected HPoint Snap(HPoint inPoint, bool bSnapToGrid, bool bSnapToVertex, float fGridSnapTol, bool bSnapToPoints, float[] ptArray, float fPointSnapTol)
        {
            HPoint outPoint = new HPoint(inPoint.x, inPoint.y);
            bool foundPoint = false;

            // bSnapToPoints already folds in canSnapToPoints from DoSnap, which lets a caller turn
            // point snapping off for a single event.
            if (bSnapToPoints)
            {
                HPoint snapPt = new HPoint();

                foundPoint = SnapToPoints(inPoint, ptArray, fPointSnapTol, ref snapPt);
                if (foundPoint)
                {
                    outPoint = snapPt;
                }
            }

            // If we did not find a point to snap to, see if snapping to a grid
            if (!foundPoint)
            {
                // Vertex snapping takes priority over grid-line snapping when both flags are set.
                if (bSnapToVertex)
                {
                    outPoint = SnapToVertex(inPoint, fGridSnapTol);
                }
                else if (bSnapToGrid)
                {
                    outPoint = SnapToGrid(inPoint, fGridSnapTol);
                }
            }

            return outPoint;
        }

        #endregion

        #region IDispose

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion
    }
}
