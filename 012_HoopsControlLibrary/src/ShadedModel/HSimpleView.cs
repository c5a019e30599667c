/*
 * Specialises the base view for one window handle. It picks the dx11 or dx9 driver from a flag,
 * and Init sets the scene's colours, rendering, visibility and selection options. UpdateDropShadow
 * turns a soft shadow on or off, placed on a plane just beyond the given extents along one axis.
 * Dispose runs the base disposal once and exposes IsDisposed so owners can skip a view that is
 * already disposed.
 */
using System;

namespace ShadedModel
{
	public class HSimpleView : HBaseView
	{
		public enum Axis
		{
			XPos = 0,
			XNeg = 1,
			YPos = 2,
			YNeg = 3,
			ZPos = 4,
			ZNeg = 5,
		}

		public bool IsUsingDX11 { get; private set; }

		public bool IsDisposed { get; private set; }

		/// <summary>
		/// The driver name is chosen inside the base-constructor call, which is why GetDriver is
		/// static.
		/// </summary>
		public HSimpleView(HBaseModel model, string driver_path, IntPtr window_handle, bool useDX11)
			: base(model, "", GetDriver(useDX11), "", window_handle, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, driver_path)
		{
			IsUsingDX11 = useDX11;
		}

		public static string GetDriver(bool useDX11)
		{
			if(!useDX11)
				return "dx9";
			return "dx11";
		}

		public override void Init()
		{
			base.Init();
			HPoint topColor = new HPoint(0f, 0.101961f, 0.501961f);
			HPoint bottomColor = new HPoint(1f, 0.984314f, 0.941176f);
			SetWindowColor(topColor, bottomColor);
			// Every attribute call below applies to the scene segment opened here, so they must
			// stay between this open and the matching close.
			HCS.Open_Segment_By_Key(base.GetSceneKey());
			HCS.Set_Color_By_Index("faces", 2);
			HCS.Set_Color_By_Index("text, lights", 1);
			HCS.Set_Color_By_Index("edges, lines", 1);
			HCS.Set_Color_By_Index("markers", 1);
			HCS.Set_Rendering_Options("color interpolation, lighting interpolation = gouraud, color index interpolation");
			HCS.Set_Visibility("lights = (faces = on, edges = off)");
			HCS.Set_Selectability("everything = off, geometry = on");
			HCS.Set_Heuristics("polygon handedness = left");
			HCS.Close_Segment();
		}

		public void UpdateDropShadow(bool on, float[] min, float[] max, Axis axis = Axis.YNeg)
		{
			HShadowMode mode = on ? HShadowMode.HShadowSoft : HShadowMode.HShadowNone;
			SetShadowMode(mode);
			if(on)
			{
				float nx, ny, nz;
				int index;
				bool negative;
				switch(axis)
				{
					case Axis.XPos:
						nx = 1f; ny = 0f; nz = 0f;
						index = 0;
						negative = false;
						break;
					case Axis.XNeg:
						nx = -1f; ny = 0f; nz = 0f;
						index = 0;
						negative = true;
						break;
					case Axis.YPos:
						nx = 0f; ny = 1f; nz = 0f;
						index = 1;
						negative = false;
						break;
					case Axis.YNeg:
						nx = 0f; ny = -1f; nz = 0f;
						index = 1;
						negative = true;
						break;
					case Axis.ZPos:
						nx = 0f; ny = 0f; nz = 1f;
						index = 2;
						negative = false;
						break;
					case Axis.ZNeg:
						nx = 0f; ny = 0f; nz = -1f;
						index = 2;
						negative = true;
						break;
					default:
						throw new ArgumentException();
				}
				float offset = 0f;
				if(min != null && max != null)
				{
					// The margin is 5% of the span on the chosen axis. For example, YNeg with min
					// y 0 and max y 10 gives a margin of 0.5 and an offset of -0.5. With null
					// bounds the offset stays 0.
					float margin = 0.05f * (max[index] - min[index]);
					offset = negative ? min[index] : max[index];
					if(negative)
						offset -= margin;
					else
						offset += margin;
				}
				// For that example the plane gets normal (0,-1,0) and d -0.5, and the light
				// direction is the opposite of the normal, (0,1,0).
				base.SetShadowParams(new HPlane(new HPoint(nx, ny, nz), negative ? offset : -offset), new HPoint(-nx, -ny, -nz));
			}
		}

		public override void Dispose()
		{
			if(!IsDisposed)
			{
				IsDisposed = true;
				base.Dispose();
			}
		}
	}
}
