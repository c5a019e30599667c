/*
 * Wraps a HOOPS base view for the viewer. The HOperator property swaps the active operator and
 * disposes the ones it replaces. Init runs after base setup, reads the scene segment's name, and
 * applies window colors plus scene-wide color, rendering, visibility, selection and culling
 * settings. Dispose clears the operator before the base view is disposed.
 */
using System;
using System.Text;
using Alvanor.STOPViz.Colors;


namespace Alvanor.STOPViz.Hoops
{
    /// <summary>
    /// Class that enables create new view in STOP Viz model. 
    /// </summary>
    internal class HView : HBaseView
    {
        public HBaseOperator HOperator
        {
            get => hOperator;
            set
            {
                // Both the operator installed in the view and the stored one are disposed before
                // the new value is stored and installed, so assigning null simply tears down the
                // current operator.
                HBaseOperator currentOperator = GetOperator();
                if (currentOperator != null)
                    currentOperator.Dispose();
                if (hOperator != null)
                    hOperator.Dispose();
                hOperator = value;
                this.SetOperator(hOperator);
            }
        }

        public string SceneSegment { get; private set; }

        private HBaseOperator hOperator;

        /// <summary>
        /// Guards Dispose(bool) so a second call returns at once.
        /// </summary>
        private bool disposed;
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            // Only an explicit Dispose clears the operator; base.Dispose still runs either way.
            if (disposing)
            {
                HOperator = null;
            }
            disposed = true;
            base.Dispose();
        }

        public HView(HBaseModel model, string driver_type, string driver_path, IntPtr window_handle)
            : base(model, String.Empty, driver_type, String.Empty, window_handle, IntPtr.Zero, IntPtr.Zero,
                IntPtr.Zero, driver_path)
        {
        }

        public override void Init()
        {
            // Init the normal HOOPS stuff
            base.Init();

            // The scene key is resolved to its full segment path, which is kept in SceneSegment.
            var cSegmentName = new StringBuilder(1024);
            HCS.Show_Segment(GetSceneKey(), cSegmentName);
            SceneSegment = cSegmentName.ToString();

            // Components are scaled from the 0 to 255 range into 0 to 1, e.g. 128/255 is about
            // 0.502.
            HPoint color1 = new HPoint(0, 26f / 255f, 128f / 255f);
            HPoint color2 = new HPoint(1, 251 / 255f, 240f / 255f);
            SetWindowColor(color1, color2);

            // Set the visibilty tags, selection tags, culling tags but in the scene segment
            HCS.Open_Segment_By_Key(this.GetSceneKey());

            HCS.Set_Color_By_Index("text", 0); // to blacl
            HCS.Set_Color_By_Index("faces", 1); // to white
            HCS.Set_Color_By_Index("edges, lines", 0); // to black

            // These settings sit on the scene segment, so geometry below it inherits them unless a
            // subsegment sets its own.
            HCS.Set_Rendering_Options("color interpolation, no color index interpolation, anti-alias = off");
            HCS.Set_Visibility(
                "lights = off, markers = off, faces = on, edges = on, lines = on, text = on, cut geometry = off");
            HCS.Set_Selectability("everything = off, geometry = on");
            // Selection reports whole segments rather than single pieces of geometry.
            HCS.Set_Heuristics("visual selection = on, selection level = segment");
            HCS.Set_Heuristics("culling = off");
            HCS.Close_Segment();
        }
    }
}
