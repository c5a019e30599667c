// Stand-in for the native 3D toolkit's draw-segment callback: the renderer is not here, so
// draw_segment is never called.
using System;

public class Draw_Segment : IDisposable {
  public Draw_Segment(long key, string name) {
  }

  public virtual void draw_segment(HIC_Rendition nr, HIC_Segment_Info si) {
  }

  public virtual void Dispose() {
  }
}
