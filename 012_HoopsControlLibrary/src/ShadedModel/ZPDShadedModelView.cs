using System;
using AlvanorEngine;
using HoopsControlLibrary;

namespace ShadedModel
{
	public class ZPDShadedModelView : ShadedModelView
	{
		protected ZPDShadedModelView( OpSysMan os ) :
			base( os )
		{
			Init();
		}

		public ZPDShadedModelView( OpSysMan os, HDB newHDB, HZPDBaseModel model, int antiAliasLevel )
			: base( os, newHDB, model, antiAliasLevel )
		{
			Init();
		}

		/// <summary>
		/// This is the active cursor segment key
		/// </summary>
		public HCS_KEY ActiveCursorKey;

		/// <summary>
		/// Builds the overlay segments under the view's scene segment. The three Open calls are
		/// matched by three Close calls in reverse order, so the "ActiveCursor" segment sits inside
		/// "fix_camera".
		/// </summary>
		private void Init()
		{
			InitializeComponent();

			HCS.Open_Segment_By_Key(View.GetSceneKey());
			
			//Set a Camera
			HCS.Open_Segment("fix_camera");
				float[] position = {0.0f, 0.0f, -5.0f};
				float[] target = { 0, 0, 0 };
				float[] up = { 0, 1, 0 };


				// Camera sits at z = -5 looking at the origin, with Y up and a 2 by 2 orthographic
				// field, so the overlay does not follow the model camera.
				HCS.Set_Camera(position, target, up, 2.0, 2.0, "orthographic");
			
				//Open the active cursor segment
				ActiveCursorKey = (HCS_KEY)HCS.Open_Segment("ActiveCursor");
					HCS.Set_Visibility("text =on");
					// Places the cursor readout in a small subwindow near the top-left of the
					// view, with a clear background so the model shows through.
					HCS.Set_Window(-1.0, -0.5, 0.8, 0.9);
					HCS.Set_Text_Font("size = 16 points");
					HCS.Set_Color("text = green ,windows=clear");
					HCS.Set_Window_Pattern("clear");
				HCS.Close_Segment();
			
			HCS.Close_Segment();
			
			HCS.Close_Segment();
		}

		public void UpdateCursorCoords(float x, float y, float z )
		{
			HCS.Open_Segment_By_Key((Int64)ActiveCursorKey);
			// Clears the previous readout first, so only the latest coordinates show. When the
			// cursor is disabled, the next call leaves the segment empty.
			HCS.Flush_Geometry(".");
			if (ActiveCursorEnabled)
			{
				// A zero z is printed as a 2D point, e.g. (1.5, 2, 0) gives "X: 1.5, Y: 2".
				if (z == 0.0)
					HCS.Insert_Text(0, 0, 0, System.String.Format("X: {0}, Y: {1}", x, y));
				else
					HCS.Insert_Text(0, 0, 0, System.String.Format("X: {0}, Y: {1}, Z: {2}", x, y, z));
			}
			HCS.Close_Segment();
		}

		public void GhostDisplay(HCS_KEY key)
		{
			((HZPDBaseModel)Model).GhostModel(key);

			hImage.Update();
		}

		public void ShowDisplay(HCS_KEY key)
		{
			((HZPDBaseModel)Model).ShowModel(key);

			hImage.Update();
		}

		public void ShowSketch(int index)
		{
			((HZPDBaseModel)Model).SetSketchVisible(index);

			hImage.Update();
		}

		/// <summary>
		/// Cameras saved per mode, so that switching back restores the earlier view.
		/// </summary>
		float[,] old3dCamera = null;
		float[,] old2dCamera = null;
		ShadedWindowMode? lastMode = null;

        public void ClearSavedViews()
        {
            old2dCamera = null;
            old3dCamera = null;
        }

        /// <summary>
        ///         SwitchZPDMode handles within-window mode switching between ZPD_SKETCH_MODE
        ///         and ZPD_FRONT_MODE.  It also preserves and restores the appropriate camera
        ///         viewing positions for sketch mode (plan view) and shaded mode (isometric 
        ///         static-object view).
        /// </summary>
        /// <param name="to">Switch To Mode</param>
		public void SwitchZPDMode(ShadedWindowMode to, HBaseView view)
		{
			// On the first call no mode is stored, so from is the enum's default value.
			ShadedWindowMode from = lastMode.GetValueOrDefault();
			lastMode = to;
			// Leaving sketch mode saves the 2D camera. Entering it from another mode saves the 3D
			// camera. A failed read leaves no saved camera.
			if (from == ShadedWindowMode.ZPD_SKETCH_MODE)
			{
				try { old2dCamera = GetCameraData(); }
				catch { old2dCamera = null; }
			}
			else if (to == ShadedWindowMode.ZPD_SKETCH_MODE)
			{
				try { old3dCamera = GetCameraData(); }
				catch { old3dCamera = null; }
			}

            ((HZPDBaseModel)Model).ShowZPDSegment(to);

            if (to == ShadedWindowMode.ZPD_SKETCH_MODE)
			{
				if (old2dCamera == null)
					SetViewPlaneXY();
				else
				{
					try { SetCameraData(old2dCamera); }
					catch { SetViewPlaneXY(); }
				}
			}
			else if (old3dCamera != null)
			{
				try { SetCameraData(old3dCamera); }
				catch { }
				// Dropped once applied, so the next entry into sketch mode saves a fresh 3D
				// camera. The 2D camera is kept.
				old3dCamera = null;
			}

			hImage.Update();

		}

		public void ShowSingleZPDDisplay( HCS_KEY key )
		{
			// Keys are compared as long values. Hide and Reveal only invalidate, so the image
			// updates once after the loop.
			for( int i = 0; i < ((HZPDBaseModel)Model)._zpdListData.Count; i++ )
			{
				HCS_KEY mydata = ((HZPDBaseModel)Model)._zpdListData[i];
				if( (long)mydata == (long)key )
					RevealDisplay(mydata);
				else
					HideDisplay(mydata);
			}

			hImage.Update();
		}

		public void HideDisplay( HCS_KEY key )
		{
			((HZPDBaseModel)Model).HideModel(key);
			
			hImage.Invalidate();
		}

		public void RevealDisplay( HCS_KEY key )
		{
			((HZPDBaseModel)Model).ShowModel(key);
			
			hImage.Invalidate();
		}

		public void DeleteDisplayList( HCS_KEY key )
		{					
			// A zero key is ignored and nothing is redrawn.
			if( (long)key != 0 )
			{
				((HZPDBaseModel)Model).RemoveZPDModel(key);
				hImage.Update();
			}
		}
	}
}
