using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using HoopsControlLibrary;
using RayTraceManaged;
using RayTraceManaged.SketchLib;

namespace ShadedModel
{
  /// <summary>
  /// This class manages the scene data for HOOPS for all ZPD related rendering
  /// </summary>
  public class HZPDBaseModel : HCustomBaseModel
  {
    #region Internally Managed Data

    double _bgAR;

    HCS_KEY _bgKey;
    HCS_KEY _bgMeshKey;

    HCS_KEY _zpdSketchGridSegment;

    HCS_KEY _zpdSketchBackground;

    static int ZPDDataId = 0;
    static object mutex = new object();
    #endregion

    #region Segment Keys

    public HCS_KEY LibKey;
    public HCS_KEY GhostKey;
    public HCS_KEY RegKey;
    public HCS_KEY SketchKey;
    public HCS_KEY SketchLibKey;
    public HCS_KEY ModelsLibKey;
    public HCS_KEY DisplayKey;

    public List<HCS_KEY> _zpdListData;
    public List<ZPDSketchViewData> _sketchList;
    #endregion

    public HZPDBaseModel() : base(GetDataId())
    {
      _sketchList = new List<ZPDSketchViewData>();
      _zpdListData = new List<HCS_KEY>();
    }

    /// <summary>
    /// Hands out -1, -2, -3 and so on. The lock keeps ids distinct when models are built on several
    /// threads.
    /// </summary>
    static int GetDataId()
    {
      lock (mutex)
      {
        return --ZPDDataId;
      }
    }

    /// <summary>
    /// It is assumed that the HOOPS model has already been created. This routine creates the segment structure
    /// for the library, regular, ghost, sketch and display segments.
    /// </summary>
    public override void Init()
    {
      base.Init();

      // cache to later include ghost segments and regular segment(s)
      HCS.Open_Segment_By_Key((long)GetModelKey());
      HCS.Set_Heuristics("polygon handedness = right, backplane cull = off");

      // allocate library segment
      LibKey = (HCS_KEY)HCS.Open_Segment("Library");
      // Regular, Ghost and Sketch are opened beneath this hidden segment. They reach the screen
      // only through the includes that ShowZPDSegment places under Display.
      HCS.Set_Visibility("off");

      // 3D model for import
      SketchLibKey = (HCS_KEY)HCS.Open_Segment("Sketches");

      HCS.Close_Segment(); // close sketch_lib_segment

      ModelsLibKey = (HCS_KEY)HCS.Open_Segment("Models");
      HCS.Close_Segment(); // close models_lib_segment

      RegKey = (HCS_KEY)HCS.Open_Segment("Regular");
      HCS.Set_Visibility("cut geometry = off");
      HCS.Close_Segment(); // close reg_key

      GhostKey = (HCS_KEY)HCS.Open_Segment("Ghost");
      HCS.Set_Visibility("cutting plane = off");

      // Called while Ghost is the open segment. It must stay before the close below.
      ShadedModelView.SetTransmission(0.7);
      HCS.Close_Segment(); // close ghost_key

      SketchKey = (HCS_KEY)HCS.Open_Segment("Sketch");
      HCS.Set_Visibility("cutting plane = off");

      HCS.Set_Color("text = black");
      HCS.Set_Text_Font("size = 16 points");

      // create grid for sketch plane
      _zpdSketchGridSegment = (HCS_KEY)HCS.Open_Segment("");
      // Depth ranges order the sketch layers: sketch lines at 0.5-0.6 draw over the grid at
      // 0.7-0.8, which draws over the background at 0.9-1.0.
      HCS.Set_Rendering_Options("depth range = (0.7, 0.8)");

      float[] pnts = { -30, -30, 0 };
      float[] qnts = { -29, -30, 0 };
      float[] rnts = { -30, -29, 0 };

      // The grid starts at (-30,-30) with unit steps along x and y and 60 cells each way, so it
      // spans -30 to +30 on both axes.
      HCS.Insert_Grid("quadrilateral", pnts, qnts, rnts, 60, 60);
      HCS.Set_Visibility("faces = off, markers = off");
      HCS.Set_Selectability("edges = off, faces = off");

      HCS.Close_Segment(); // close grid segment

      // The grid segment is closed by now, so these settings apply to the Sketch segment and are
      // inherited by sketch geometry, not by the grid.
      HCS.Set_Rendering_Options("depth range = (0.5, 0.6)");
      HCS.Set_Line_Weight(3.0);
      HCS.Set_Color("lines = green");

      // create background segment
      _zpdSketchBackground = (HCS_KEY)HCS.Open_Segment("ZPDBackground");
      HCS.Set_Visibility("images = off, markers = off, edges = off");
      HCS.Set_Rendering_Options("depth range = (0.9, 1.0)");

      HCS.Close_Segment(); // close background

      HCS.Close_Segment(); // close sketch key

      HCS.Close_Segment(); // close library

      // segment key to include depending on what we want to show
      DisplayKey = (HCS_KEY)HCS.Open_Segment("Display");
      HCS.Close_Segment();

      HCS.Close_Segment(); // close cached view
    }

    /// <summary>
    /// Returns Display, so callers work with whatever is currently included, not the whole model
    /// tree.
    /// </summary>
    public override HCS_KEY GetModelSegment()
    {
      return DisplayKey;
    }

    /// <summary>
    /// The sketch's index is its position in _sketchList. Removing one shifts every later index
    /// down.
    /// </summary>
    public void AddZPDSketch(SketchObject skObj)
    {
      // package sketch data 
      var data = new ZPDSketchViewData(skObj, SketchKey, SketchLibKey);

      //  sketch list would rely upon an index
      _sketchList.Add(data);
    }

    public void RemoveZPDSketch(int index)
    {
      if (index >= 0 && index < _sketchList.Count)
      {
        // An out-of-range index does nothing.
        _sketchList[index].Flush(); // clean graphics, not sketch data...which is in the trial data
        _sketchList.RemoveAt(index);
      }
    }

    public class ShellData
    {
      public int PCount;
      public float[] Points;

      public int FCount;
      public int[] FList;

      public int NCount;
      public float[] Normals;

      public double R;
      public double G;
      public double B;

      int counter;

      // called for triangle data from iCAD routines
      public ShellData(int numTriangles)
      {
        // Points are not shared between triangles: each has 3 vertices of 3 floats. Two triangles
        // give 18 floats, PCount 6 and FCount 8 (a count of 3 plus three indices per triangle).
        float[] tmp = new float[numTriangles * 9];
        float[] tmpN = new float[numTriangles * 9];

        // face list entries
        int[] indexList = new int[numTriangles * 4];

        this.PCount = numTriangles * 3;
        this.FCount = numTriangles * 4;

        this.NCount = numTriangles * 3; // same as PCount

        this.Points = tmp;
        this.FList = indexList;
        this.Normals = tmpN;
      }

      /// <summary>
      /// Writes one coordinate, not one vertex, so it is called 9 times per triangle. Calling it
      /// past numTriangles * 9 overruns the arrays.
      /// </summary>
      public void AddPointNormal(double point, double normal)
      {
        // single precision for hoops
        Points[counter] = (float)point;
        Normals[counter] = (float)normal;

        // next writes...
        counter++;
      }
    }

    /// <summary>
    /// The model is built under the hidden Models library and is not visible until ShowModel or
    /// GhostModel includes it.
    /// </summary>
    public HCS_KEY AddZPDModel(IEnumerable<ShellData> shells)
    {
      HCS.Open_Segment_By_Key((long)ModelsLibKey);
      var model_key = (HCS_KEY)HCS.Open_Segment("");
      foreach (ShellData data in shells)
      {
        var shell_part_key = (HCS_KEY)HCS.Insert_Shell(data.PCount, data.Points, data.FCount, data.FList);

        // One normal triple per point, in the same order as Points.
        HCS.MSet_Vertex_Normals((long)shell_part_key, 0, data.NCount, data.Normals);

        string faceColor = FormatString("faces = R={0} G={1} B={2}", data.R, data.G, data.B);

        HCS.Open_Geometry((long)shell_part_key);
        HCS.Set_Color(faceColor);
        HCS.Close_Geometry();
      }

      HCS.Close_Segment();
      HCS.Close_Segment();

      // handle list keys
      _zpdListData.Add(model_key);

      var ddata = new DisplayData() { model_key = model_key };

      // Dictionary.Add throws if the key is already present.
      _displayCatalog.Add(model_key, ddata);

      return model_key;
    }

    /// <summary>
    /// Remove a model from the display.
    /// </summary>
    /// <param name="key">Key of the model to remove</param>
    public void RemoveZPDModel(HCS_KEY key)
    {
      // current method is to hide the model
      HideModel(key);

      // remove the shell data from memory
      HCS.Delete_By_Key((long)key);
      _zpdListData.Remove(key);
      _displayCatalog.Remove(key);
    }

    /// <summary>
    /// Removes all current includes first, so Display holds only the new mode's segments. Any other
    /// mode leaves Display empty.
    /// </summary>
    public void ShowZPDSegment(ShadedWindowMode mode)
    {
      // dismiss any possible include keys
      if (RegIncKey.HasValue)
      {
        HCS.Delete_By_Key((long)RegIncKey.Value);
      }
      if (GhostIncKey.HasValue)
      {
        HCS.Delete_By_Key((long)GhostIncKey.Value);
      }
      if (SketchIncKey.HasValue)
      {
        HCS.Delete_By_Key((long)SketchIncKey.Value);
      }

      RegIncKey = null;
      GhostIncKey = null;
      SketchIncKey = null;

      //show new visibilities and set new include keys
      switch (mode)
      {
        case ShadedWindowMode.ZPD_MODE:
          // cache
          HCS.Open_Segment_By_Key((long)DisplayKey);
          HCS.Set_Visibility("markers = off"); // probably from last sketch mode...cleanup, for now...

          // build new keys
          RegIncKey = (HCS_KEY)HCS.Include_Segment_By_Key((long)RegKey);
          GhostIncKey = (HCS_KEY)HCS.Include_Segment_By_Key((long)GhostKey);
          HCS.Close_Segment();
          break;
        case ShadedWindowMode.ZPD_SKETCH_MODE:
          // cache
          HCS.Open_Segment_By_Key((long)DisplayKey);
          // Markers are turned on for sketch mode and off again in model mode.
          HCS.Set_Visibility("markers = on"); // probably from last sketch mode...cleanup, for now...

          SketchIncKey = (HCS_KEY)HCS.Include_Segment_By_Key((long)SketchKey);
          HCS.Close_Segment();
          break;
      }
    }

    public void UpdateZPDSketch(HBaseView view, SketchObject sketch, int index)
    {
      // needs to be incremented, but after first clearing previous sketch's geometry
      if (sketch != null && ((index >= 0) && (index < _sketchList.Count)))
      {
        var sketch_data = _sketchList[index];

        sketch_data.UpdateSketch(view, sketch);
      }
    }

    #region Sketch Background Support

    public void SetBackground(string filename)
    {
      // A null or empty name clears the background texture, mesh and image. Zero marks "no key"
      // for _bgKey and _bgMeshKey.
      if (string.IsNullOrEmpty(filename))
      {
        HCS.Open_Segment_By_Key((long)_zpdSketchBackground);
        HCS.UnSet_Color();
        HCS.Close_Segment();

        // remove existing mesh if it exists
        if ((long)_bgMeshKey != 0)
        {
          // remove existing image
          HCS.Delete_By_Key((long)_bgMeshKey);
        }

        // remove existing image if it exists
        if ((long)_bgKey != 0)
        {
          // remove existing image
          HCS.Delete_By_Key((long)_bgKey);
        }

        _bgMeshKey = (HCS_KEY)0;
        _bgKey = (HCS_KEY)0;

        return;
      }

      // load new image
      System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(filename);
      if (newImage != null)
      {
        // convert bitmap to byte array (hoops format)
        System.Drawing.Imaging.BitmapData bmpData = newImage.LockBits(
                           new System.Drawing.Rectangle(0, 0, newImage.Width, newImage.Height),
                           System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

        byte[] bytes = new byte[bmpData.Height * bmpData.Stride];

        // Copy the values into the array.
        System.Runtime.InteropServices.Marshal.Copy(bmpData.Scan0, bytes, 0, bytes.Length);

        newImage.UnlockBits(bmpData);

        int nbytes = newImage.Width * 3;

        // need to copy out rgb from bitmap data
        int startbytes = bmpData.Stride - nbytes; // row padding
        int pixelcount = newImage.Height * nbytes;

        // Holds tightly packed rows with no padding, Width * 3 * Height bytes, as Insert_Image
        // expects.
        byte[] pixels = new byte[pixelcount];

        // now copy rgb
        int counter = 0;
        int copyCounter = 0;
        for (int i = 0; i < bmpData.Height; i++)
        {
          for (int j = 0; j < bmpData.Width; j++)
          {
            // rgb reversed
            pixels[copyCounter++] = bytes[counter + 2];
            pixels[copyCounter++] = bytes[counter + 1];
            pixels[copyCounter++] = bytes[counter];

            // next rgb set
            counter += 3;
          }

          counter += startbytes;
        }

        // store AR for adjustment
        _bgAR = (double)newImage.Width / (double)newImage.Height;

        HCS.Open_Segment_By_Key((long)_zpdSketchBackground);

        // remove existing image if it exists
        if ((long)_bgKey != 0)
        {
          // remove existing image
          HCS.Delete_By_Key((long)_bgKey);
        }

        HCS.Set_Selectability("geometry = off");
        HCS.Set_Rendering_Options("no color interpolation, no color index interpolation, texture interpolation"); // don't want blending...

        // try pixels as an image to display on screen
        _bgKey = (HCS_KEY)HCS.Insert_Image(0, 0, 0, "RGB, name = image", newImage.Width, newImage.Height, pixels);
        HCS.Edit_Image_Options((long)_bgKey, "texture options = (parameterization source= uv)");
        HCS.Set_Color("faces = image");

        HCS.Close_Segment();
      }
    }

    /// <summary>
    /// Rotates (x, y) counterclockwise by the angle whose sine and cosine are st and ct.
    /// </summary>
    static void RotatePoint(double x, double y, double st, double ct, out double x1, out double y1)
    {
      x1 = ct * x - st * y;
      y1 = st * x + ct * y;
    }

    public void UpdateBackground(double scaleX, double scaleY, double dx, double dy, double theta)
    {
      // need to remove the exiting mesh
      if ((long)_bgMeshKey != 0)
      {
        // remove existing image
        HCS.Delete_By_Key((long)_bgMeshKey);
      }

      // create scaled and rotated mesh (starting with centered rectangle in xy plane)
      var ct = Math.Cos(-theta * (Math.PI / 180.0));
      var st = Math.Sin(-theta * (Math.PI / 180.0));

      // adjust y scale
      scaleY /= _bgAR; // scale based upon AR for proper physical scaling

      RotatePoint(-scaleX, scaleY, st, ct, out double x1, out double y1);
      RotatePoint(scaleX, scaleY, st, ct, out double x2, out double y2);
      RotatePoint(-scaleX, -scaleY, st, ct, out double x3, out double y3);
      RotatePoint(scaleX, -scaleY, st, ct, out double x4, out double y4);

      // The 2x2 mesh is row-major: top-left, top-right, bottom-left, bottom-right. The UVs below
      // must keep this order.
      float[] pnts = { (float)(x1 + dx), (float)(y1 + dy), 0.0f, (float)(x2 + dx), (float)(y2 + dy), 0.0f, (float)(x3 + dx), (float)(y3 + dy), 0.0f, (float)(x4 + dx), (float)(y4 + dy), 0.0f };

      // Three parameters per vertex (u, v, 0) in the same corner order as pnts: (0,1), (1,1),
      // (0,0), (1,0).
      float[] uvs = { 0, 1, 0, 1, 1, 0, 0, 0, 0, 1, 0, 0 }; // use last pair (UV pairs) to adjust background

      HCS.Open_Segment_By_Key((long)_zpdSketchBackground);

      // and create a new mesh
      _bgMeshKey = (HCS_KEY)HCS.Insert_Mesh(2, 2, pnts);
      HCS.MSet_Vertex_Parameters((long)_bgMeshKey, 0, 4, 3, uvs); // set explicit params on mesh points

      HCS.Close_Segment();
    }

    /// <summary>
    /// True removes the local "faces" override so the faces show again. False hides the background
    /// faces.
    /// </summary>
    public void HideBackground(bool truefalse)
    {
      if (truefalse)
      {
        // turn on
        HCS.Open_Segment_By_Key((long)_zpdSketchBackground);
        HCS.UnSet_One_Visibility("faces");
        HCS.Close_Segment();
      }
      else
      {
        // turn off
        HCS.Open_Segment_By_Key((long)_zpdSketchBackground);
        HCS.Set_Visibility("faces = off");
        HCS.Close_Segment();
      }
    }
    #endregion

    #region Sketch Control functions

    /// <summary>
    /// Shows only the sketch at index and hides the rest. An out-of-range index, such as -1, hides
    /// every sketch.
    /// </summary>
    public void SetSketchVisible(int index)
    {
      for (int counter = 0; counter < _sketchList.Count; ++counter)
      {
        if (counter == index)
        {
          _sketchList[counter].ShowSketch();
        }
        else
        {
          _sketchList[counter].HideSketch();
        }
      }
    }
    #endregion

    #region Sensor Data Include Key (for ghost and regular display)

    /// <summary>
    /// Each model has at most one include under Regular and one under Ghost. GhostModel, ShowModel
    /// and HideModel keep at most one of the two set.
    /// </summary>
    class DisplayData
    {
      public HCS_KEY model_key;
      public HCS_KEY? reg_inc_key;
      public HCS_KEY? ghost_inc_key;
    };

    readonly Dictionary<HCS_KEY, DisplayData> _displayCatalog = new Dictionary<HCS_KEY, DisplayData>();

    // instance values
    HCS_KEY? RegIncKey;
    HCS_KEY? GhostIncKey;
    HCS_KEY? SketchIncKey;

    /// <summary>
    /// Moves the model from Regular to Ghost. Repeat calls add no second include, and unknown keys
    /// are ignored.
    /// </summary>
    public void GhostModel(HCS_KEY modelKey)
    {
      if (_displayCatalog.TryGetValue(modelKey, out DisplayData ddata))
      {
        if (ddata.reg_inc_key.HasValue)
        {
          HCS.Delete_By_Key((long)ddata.reg_inc_key.Value); // remove regular        
        }

        ddata.reg_inc_key = null;

        if (!ddata.ghost_inc_key.HasValue)
        {
          // cache model
          HCS.Open_Segment_By_Key((long)GhostKey);
          ddata.ghost_inc_key = (HCS_KEY)HCS.Include_Segment_By_Key((long)modelKey);
          HCS.Close_Segment();
        }

        // cache updated include keys
        _displayCatalog[modelKey] = ddata;
      }
    }

    /// <summary>
    /// Moves the model from Ghost to Regular. Repeat calls add no second include, and unknown keys
    /// are ignored.
    /// </summary>
    public void ShowModel(HCS_KEY modelKey)
    {
      if (_displayCatalog.TryGetValue(modelKey, out DisplayData ddata))
      {
        if (ddata.ghost_inc_key.HasValue)
        {
          HCS.Delete_By_Key((long)ddata.ghost_inc_key.Value); // remove ghost  
        }

        ddata.ghost_inc_key = null;


        if (!ddata.reg_inc_key.HasValue)
        {
          // cache model
          HCS.Open_Segment_By_Key((long)RegKey);
          ddata.reg_inc_key = (HCS_KEY)HCS.Include_Segment_By_Key((long)modelKey);
          HCS.Close_Segment();
        }

        // cache updated include keys
        _displayCatalog[modelKey] = ddata;
      }
    }

    static string GetPathVisibilities(HCS_KEY startKey)
    {
      StringBuilder sb = new StringBuilder();

      bool done = false;
      HCS_KEY nextKey = startKey;
      while (!done)
      {
        StringBuilder node = new StringBuilder();
        HCS.Show_Segment((long)nextKey, node);

        HCS.Open_Segment_By_Key((long)nextKey);

        int existV = HCS.Show_Existence("visibility");
        StringBuilder vis;
        if (existV > 0)
        {
          vis = new StringBuilder();
          HCS.Show_Visibility(vis);
        }
        else
        {
          vis = new StringBuilder("Not set");
        }

        sb.AppendLine(string.Format("Node: {0}, Vis: {1}", node.ToString(), vis.ToString()));

        HCS.Close_Segment();

        StringBuilder owner = new StringBuilder();
        nextKey = (HCS_KEY)HCS.Show_Owner(node.ToString(), owner);
      }

      return sb.ToString();
    }

    /// <summary>
    /// Removes both includes, so the model is drawn nowhere while its segment stays under Models.
    /// </summary>
    public void HideModel(HCS_KEY modelKey)
    {
      if (_displayCatalog.TryGetValue(modelKey, out DisplayData ddata))
      {
        if (ddata.reg_inc_key.HasValue)
        {
          HCS.Delete_By_Key((long)ddata.reg_inc_key.Value); // remove regular
        }

        ddata.reg_inc_key = null;

        if (ddata.ghost_inc_key.HasValue)
        {
          HCS.Delete_By_Key((long)ddata.ghost_inc_key.Value); // remove ghost
        }

        ddata.ghost_inc_key = null;

        // cache updated include keys
        _displayCatalog[modelKey] = ddata;
      }
    }
    #endregion

    /// <summary>
    /// Builds one shell per FaceNumber, coloured by the first triangle of that face. An empty list
    /// still creates and registers a model with no shells.
    /// </summary>
    public HCS_KEY CreateZPDPart(List<RTTriangle> triangles)
    {
      List<ShellData> shells = new List<ShellData>();

      var groups = GetTrianglesByFace(triangles);
      foreach (var group in groups)
      {
        var triangleCount = group.Count;
        var data = new ShellData(triangleCount);
        for (int counterT = 0; counterT < triangleCount; counterT++)
        {
          // indices into point lis
          int fListIndex = counterT * 4;
          data.FList[fListIndex++] = 3; // num points
          // Triangle t uses points 3t, 3t+1 and 3t+2, because each triangle writes its own three
          // vertices below.
          data.FList[fListIndex++] = (counterT * 3); // index1 for point
          data.FList[fListIndex++] = (counterT * 3) + 1; // index2 for point 
          data.FList[fListIndex++] = (counterT * 3) + 2; // index3 for point 

          var leftTri = group[counterT];

          if (counterT == 0)
          {
            data.R = leftTri.R;
            data.G = leftTri.G;
            data.B = leftTri.B;
          }

          // go ahead and copy triangles into shell list and return the index to the shell as the handler
          for (int counter = 0; counter < 3; counter++)
          {
            // stored in point list, index 
            var normalX = leftTri.get_Normals(counter);
            var pointX = leftTri.get_Points(counter);

            // Called in X, Y, Z order per vertex, which gives the x, y, z layout that Insert_Shell
            // reads.
            data.AddPointNormal(pointX.X, normalX.X);
            data.AddPointNormal(pointX.Y, normalX.Y);
            data.AddPointNormal(pointX.Z, normalX.Z);
          }
        }

        if (triangleCount > 0)
        {
          shells.Add(data);
        }
      }

      return AddZPDModel(shells);
    }

    /// <summary>
    /// Keeps input order within each face. The order of the faces follows Dictionary enumeration
    /// and is not guaranteed.
    /// </summary>
    IEnumerable<List<RTTriangle>> GetTrianglesByFace(List<RTTriangle> triangles)
    {
      Dictionary<int, List<RTTriangle>> groups = new Dictionary<int, List<RTTriangle>>();
      foreach (var tri in triangles)
      {
        int faceNumber = tri.FaceNumber;

        if (!groups.TryGetValue(faceNumber, out List<RTTriangle> value))
        {
          value = new List<RTTriangle>(triangles.Count);
          groups.Add(faceNumber, value);
        }

        value.Add(tri);
      }

      return groups.Values;
    }

    #region Clean Up

    public void FlushZPDSketch()
    {
      foreach (var item in _sketchList)
      {
        item.Flush();
      }

      _sketchList.Clear();
    }

    public void FlushZPDModels()
    {
      // Iterates over a copy because RemoveZPDModel removes from _zpdListData, and changing a List
      // while enumerating it throws.
      List<HCS_KEY> modelList = new List<HCS_KEY>( _zpdListData);
      foreach (var item in modelList)
      {
        RemoveZPDModel(item);
      }
    }

    public void FlushAll()
    {
      FlushZPDModels();

      FlushZPDSketch();
    }
    #endregion

    #region Properties
    public int NumZPDModels => _zpdListData.Count;
    #endregion
  }
}
