// Stand-in for the native 3D toolkit's rendition and segment-info handles that draw callbacks
// receive; the renderer is not here, so none is ever made.

public class HIC_Rendition {
}

public class HIC_Segment_Info {
}
