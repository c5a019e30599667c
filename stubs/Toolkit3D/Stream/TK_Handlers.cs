// Stand-in for the native 3D toolkit's base opcode handler proxies that 011's HTK_* classes extend: the native stream toolkit is not here; each keeps the pointer in BBaseOpcodeHandler.
using System;

public class TK_Callback : BBaseOpcodeHandler { public TK_Callback(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Camera : BBaseOpcodeHandler { public TK_Camera(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Clip_Region : BBaseOpcodeHandler { public TK_Clip_Region(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Clip_Rectangle : BBaseOpcodeHandler { public TK_Clip_Rectangle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Color_By_FIndex : BBaseOpcodeHandler { public TK_Color_By_FIndex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Delete_Object : BBaseOpcodeHandler { public TK_Delete_Object(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Enumerated : BBaseOpcodeHandler { public TK_Enumerated(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Font : BBaseOpcodeHandler { public TK_Font(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_LOD : BBaseOpcodeHandler { public TK_LOD(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Line : BBaseOpcodeHandler { public TK_Line(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Linear_Pattern : BBaseOpcodeHandler { public TK_Linear_Pattern(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Matrix : BBaseOpcodeHandler { public TK_Matrix(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_Point : BBaseOpcodeHandler { public TK_Point(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
public class TK_User_Index : BBaseOpcodeHandler { public TK_User_Index(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
