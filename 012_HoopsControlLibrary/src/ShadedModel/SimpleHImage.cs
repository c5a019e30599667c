/*
 * Hosts a 3D view inside a WPF D3D image, with each instance on its own driver segment. An
 * HSimpleView is built when the driver segment is initialised and disposed when the segment is
 * deleted or the image is disposed. ViewDisposing is raised before each disposal and ViewCreated
 * after each creation. Init(model) must be used so the model is stored before base setup. Mouse
 * input becomes HEventInfo objects injected into the view, while zoom and fit helpers move the
 * camera through HCS calls and refresh the scale bar when the operator supports it.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Input;
using HoopsControlLibrary;

namespace ShadedModel
{
	public class SimpleHImage : hoops_base.HD3DImage
	{
		/// <summary>
		/// These are shared by all instances, and the lock keeps the increment and the name built
		/// from it together. Without it, images created on different threads could get the same
		/// segment name, e.g. window3.
		/// </summary>
		private static object Mutex = new object();
		private static int WindowNumber = 0;

		private HBaseModel _model;
		private HBaseOperator _hoperator;

		public class ViewEventArgs : EventArgs
		{
			public HBaseView View { get; set; }

			public ViewEventArgs(HBaseView view)
			{
				View = view;
			}
		}

		public event EventHandler<ViewEventArgs> ViewDisposing;
		public event EventHandler<ViewEventArgs> ViewCreated;

		public HSimpleView View { get; private set; }

		/// <summary>
		/// Setting an operator disposes what it replaces: the operator attached to the new one's
		/// view and the stored one. Each is detached from its view first and disposed at most once,
		/// then the new operator is attached. Setting the same instance again disposes nothing and
		/// reattaches it. Setting null detaches and disposes the stored operator.
		/// </summary>
		public HBaseOperator HOperator
		{
			get { return _hoperator; }
			set
			{
				HBaseOperator current = null;
				if(value != null)
				{
					current = value.GetView().GetCurrentOperator();
					if(current != null && current != value)
					{
						current.GetView()?.SetOperator(null);
						current.Dispose();
					}
				}
				if(_hoperator != null && _hoperator != current && _hoperator != value)
				{
					_hoperator.GetView()?.SetOperator(null);
					_hoperator.Dispose();
				}
				_hoperator = value;
				if(_hoperator != null)
				{
					_hoperator.GetView()?.SetOperator(_hoperator);
				}
			}
		}

		public SimpleHImage()
		{
			lock(Mutex)
			{
				WindowNumber++;
				DriverSegment = "window" + WindowNumber.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				HOperator = null;
				HSimpleView view = View;
				// View is cleared before the event and the disposal, so handlers and later calls
				// see no view. The IsDisposed check skips a view that was already disposed
				// elsewhere.
				View = null;
				if(view != null && !view.IsDisposed)
				{
					ViewDisposing?.Invoke(this, new ViewEventArgs(view));
					view.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each initialisation replaces the view: the previous one is announced and disposed, then
		/// a new one is created and initialised. The new view is published through View before
		/// ViewCreated is raised.
		/// </summary>
		protected override void OnInitDriverSegment()
		{
			HSimpleView oldView = View;
			View = null;
			if(oldView != null && !oldView.IsDisposed)
			{
				ViewDisposing?.Invoke(this, new ViewEventArgs(oldView));
				oldView.Dispose();
			}
			// This uses the model stored by Init(HBaseModel), and WindowID is widened to a native
			// handle.
			HSimpleView view = new HSimpleView(_model, DriverSegment, new IntPtr((long)WindowID), IsUsingDX11);
			view.Init();
			View = view;
			ViewCreated?.Invoke(this, new ViewEventArgs(view));
		}

		protected override void OnDeleteDriverSegment()
		{
			HOperator = null;
			HSimpleView view = View;
			View = null;
			if(view != null && !view.IsDisposed)
			{
				ViewDisposing?.Invoke(this, new ViewEventArgs(view));
				view.Dispose();
			}
		}

		protected override void UpdateDriver()
		{
			View?.Update();
		}

		/// <summary>
		/// The model is stored first because the view created in OnInitDriverSegment is built with
		/// it.
		/// </summary>
		public void Init(HBaseModel model)
		{
			_model = model;
			base.Init();
		}

		public override void Init()
		{
			// This is blocked so callers go through Init(HBaseModel), which supplies the model.
			throw new NotSupportedException();
		}

		public override void OnSizeChanged(object sender, SizeChangedEventArgs e, bool doResize)
		{
			base.OnSizeChanged(sender, e, doResize);
		}

		/// <summary>
		/// Button and Ctrl/Shift state are combined into one bit set, e.g. left button with Shift
		/// gives MVO_LBUTTON | MVO_SHIFT. Keyboard state is read when this runs, not taken from the
		/// event.
		/// </summary>
		public uint MapFlags_Mouse(MouseEventArgs e)
		{
			uint flags = 0u;
			if(e.LeftButton == MouseButtonState.Pressed)
				flags |= (uint)HCSMVO.MVO_LBUTTON;
			if(e.RightButton == MouseButtonState.Pressed)
				flags |= (uint)HCSMVO.MVO_RBUTTON;
			if(e.MiddleButton == MouseButtonState.Pressed)
				flags |= (uint)HCSMVO.MVO_MBUTTON;
			if(Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
				flags |= (uint)HCSMVO.MVO_CONTROL;
			if(Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
				flags |= (uint)HCSMVO.MVO_SHIFT;
			return flags;
		}

		public void OnMouseDown(object sender, MouseButtonEventArgs e, Point pos)
		{
			if(!SurfaceInitialized) return;

			HEventType eventType = HEventType.HE_NoEvent;
			// A button other than left, right or middle leaves HE_NoEvent, which is still
			// injected.
			switch(e.ChangedButton)
			{
				case MouseButton.Left:
					eventType = HEventType.HE_LButtonDown;
					break;
				case MouseButton.Right:
					eventType = HEventType.HE_RButtonDown;
					break;
				case MouseButton.Middle:
					eventType = HEventType.HE_MButtonDown;
					break;
			}
			uint flags = MapFlags_Mouse(e);
			HEventInfo info = new HEventInfo(View);
			info.SetPoint(eventType, (int)pos.X, (int)pos.Y, flags);
			View.InjectEvent(info);
			Update();
		}

		public void OnKeyDown(object sender, KeyEventArgs e, ShadedModelView model)
		{
		}

		/// <summary>
		/// Maps a pixel to window coordinates in -1..1 with y flipped, e.g. X 50 of width 200 gives
		/// -0.5 and Y 25 of height 100 gives 0.5. That point at depth -1 and at depth 0 is
		/// converted to object space. src is the first point and dir the unit vector toward the
		/// second. If a conversion fails, both stay null and false is returned.
		/// </summary>
		public bool CalculateMouseRay(Point mousePos, out double[] src, out double[] dir)
		{
			src = dir = null;
			double width = this.Width;
			double height = this.Height;
			double x = (2d * mousePos.X - width) / width;
			double y = (height - 2d * mousePos.Y) / height;
			string fromSpace = "local window";
			string toSpace = "object";
			string segment = DriverSegment + "/Scene";
			float[] nearPoint = new float[3];
			float[] farPoint = new float[3];
			float[] windowPoint = new float[] { (float)x, (float)y, -1f };
			if(!HCS.Compute_Coordinates(segment, fromSpace, windowPoint, toSpace, nearPoint))
				return false;
			windowPoint[2] = 0f;
			if(!HCS.Compute_Coordinates(segment, fromSpace, windowPoint, toSpace, farPoint))
				return false;

			double length = 0d;
			for(int i = 0; i < 3; i++)
			{
				farPoint[i] = farPoint[i] - nearPoint[i];
				length += farPoint[i] * farPoint[i];
			}
			length = Math.Sqrt(length);
			src = new double[3];
			dir = new double[3];
			for(int i = 0; i < 3; i++)
			{
				src[i] = nearPoint[i];
				dir[i] = farPoint[i] / length;
			}
			return true;
		}

		public void OnMouseUp(object sender, MouseButtonEventArgs e, Point pos)
		{
			if(!SurfaceInitialized) return;

			HEventType eventType = HEventType.HE_NoEvent;
			switch(e.ChangedButton)
			{
				case MouseButton.Left:
					eventType = HEventType.HE_LButtonUp;
					break;
				case MouseButton.Right:
					eventType = HEventType.HE_RButtonUp;
					break;
				case MouseButton.Middle:
					eventType = HEventType.HE_MButtonUp;
					break;
			}
			uint flags = MapFlags_Mouse(e);
			HEventInfo info = new HEventInfo(View);
			info.SetPoint(eventType, (int)pos.X, (int)pos.Y, flags);
			View.InjectEvent(info);
			Update();
		}

		/// <summary>
		/// Starts a rotation about the window centre, and only when the operator is an
		/// HOpAlvanorManipulate.
		/// </summary>
		public void InjectMouseDown()
		{
			// Coordinates are truncated to whole pixels, and Invalidate runs even when no rotation
			// starts.
			int x = (int)this.Width / 2;
			int y = (int)this.Height / 2;
			uint flags = 16u;
			HOpAlvanorManipulate manipulate = HOperator as HOpAlvanorManipulate;
			HEventInfo info = new HEventInfo(View);
			info.SetPoint(HEventType.HE_LButtonDown, x, y, flags);
			if(manipulate != null)
				manipulate.StartRotation(info);
			Invalidate();
		}

		public void InjectMouseUp()
		{
			// Ends the rotation with a left-button-up event at the same centre with no flags,
			// pairing with InjectMouseDown.
			HOpAlvanorManipulate manipulate = HOperator as HOpAlvanorManipulate;
			HEventInfo info = new HEventInfo(View);
			info.SetPoint(HEventType.HE_LButtonUp, (int)this.Width / 2, (int)this.Height / 2, 0u);
			if(manipulate != null)
				manipulate.EndRotation(info);
			Invalidate();
		}

		public void OnMouseMove(object sender, MouseEventArgs e, Point pos)
		{
			if(!SurfaceInitialized) return;

			HEventInfo info = new HEventInfo(View);
			uint flags = MapFlags_Mouse(e);
			info.SetPoint(HEventType.HE_MouseMove, (int)pos.X, (int)pos.Y, flags);
			View.InjectEvent(info);
			Update();
		}

		public void OnMouseWheel(object sender, MouseWheelEventArgs e, Point pos)
		{
			if(!SurfaceInitialized) return;

			HEventInfo info = new HEventInfo(View);
			// The scale bar is refreshed before Update because the wheel event may have zoomed the
			// camera.
			info.SetMouseWheelDelta(e.Delta);
			uint flags = MapFlags_Mouse(e);
			info.SetPoint(HEventType.HE_MouseWheel, (int)pos.X, (int)pos.Y, flags);
			View.InjectEvent(info);
			UpdateScaleBar();
			Update();
		}

		public void UpdateScaleBar()
		{
			HOpAlvanorManipulate manipulate = HOperator as HOpAlvanorManipulate;
			if(manipulate != null)
				manipulate.DrawScaleBar();
		}

		private Point GetPoint(Point? p = null)
		{
			if(!p.HasValue)
				return new Point(this.Width / 2d, this.Height / 2d);
			return p.Value;
		}

		public void ZoomIn(Point? pZoom = null, double mult = 1d)
		{
			Point point = GetPoint(pZoom);
			HEventInfo info = new HEventInfo(View);
			// Zooming in sends a negative synthetic wheel delta and ZoomOut a positive one, scaled
			// by mult and truncated. For example, mult 2 gives -80, while any mult below 0.025
			// truncates to 0.
			info.SetMouseWheelDelta((int)(-40d * mult));
			info.SetPoint(HEventType.HE_MouseWheel, (int)point.X, (int)point.Y, 0u);
			View.InjectEvent(info);
			UpdateScaleBar();
			Invalidate();
		}

		public void ZoomOut(Point? pZoom = null, double mult = 1d)
		{
			Point point = GetPoint(pZoom);
			HEventInfo info = new HEventInfo(View);
			info.SetMouseWheelDelta((int)(40d * mult));
			info.SetPoint(HEventType.HE_MouseWheel, (int)point.X, (int)point.Y, 0u);
			View.InjectEvent(info);
			UpdateScaleBar();
			Invalidate();
		}

		public void ZoomReset()
		{
			// The 0.9 factor makes FitWorldExact enlarge the camera field by 1/0.9 around the
			// scene.
			CustomZoomToExtents(0.9f);
			Invalidate();
		}

		/// <summary>
		/// PrepareForCameraChange comes first and CameraPositionChanged last on every path, with
		/// false when the fit fails. With smooth transition on, the fitted camera is captured and
		/// the view is animated from the old camera to it inside the scene segment. Otherwise the
		/// view is just updated.
		/// </summary>
		public bool CustomZoomToExtents(float zoom = 0.9f)
		{
			HSimpleView view = View;
			view.PrepareForCameraChange();
			if(view.GetSmoothTransition())
			{
				HCamera oldCamera = new HCamera();
				HCamera newCamera = new HCamera();
				view.GetCamera(oldCamera);
				if(!FitWorldExact(zoom))
				{
					view.CameraPositionChanged(false, view.GetSmoothTransition());
					return false;
				}
				view.GetCamera(newCamera);
				HCS.Open_Segment_By_Key(view.GetSceneKey());
				HUtility.SmoothTransition(oldCamera, newCamera, view);
				HCS.Close_Segment();
				UpdateScaleBar();
			}
			else
			{
				if(!FitWorldExact(zoom))
				{
					view.CameraPositionChanged(false, view.GetSmoothTransition());
					return false;
				}
				view.Update();
			}
			view.CameraPositionChanged(true, view.GetSmoothTransition());
			return true;
		}

		public bool FitWorld(float factor = 2.5f)
		{
			HSimpleView view = View;
			// While a playing behaviour has updated the camera, no fit happens and false is
			// returned.
			if(view.GetModel().GetBhvBehaviorManager().IsPlaying() && view.GetModel().GetBhvBehaviorManager().GetCameraUpdated())
				return false;

			float[] center = new float[3];
			HCS.Open_Segment_By_Key(view.GetSceneKey());
			bool hasNavCube = false;
			// A navcube segment is moved to the include library while extents are measured and
			// moved back on both paths below, so its geometry stays out of the extents.
			if(HCS.QShow_Existence("navcube", "self") != 0)
			{
				hasNavCube = true;
				HCS.Rename_Segment("navcube", "/include library/navcube");
			}
			HPoint min = new HPoint();
			HPoint max = new HPoint();
			view.GetSceneExtents(min, max);
			// Extents spanning exactly 2 on every axis are treated as nothing to fit, so false is
			// returned.
			if(Math.Abs(min.x - max.x) == 2f && Math.Abs(min.y - max.y) == 2f && Math.Abs(min.z - max.z) == 2f)
			{
				if(hasNavCube)
					HCS.Rename_Segment("/include library/navcube", "navcube");
				HCS.Close_Segment();
				return false;
			}
			if(hasNavCube)
				HCS.Rename_Segment("/include library/navcube", "navcube");

			// Bounds are reordered per axis so that the delta below is never negative.
			if(min.x > max.x)
			{
				float tmp = min.x;
				min.x = max.x;
				max.x = tmp;
			}
			if(min.y > max.y)
			{
				float tmp = min.y;
				min.y = max.y;
				max.y = tmp;
			}
			if(min.z > max.z)
			{
				float tmp = min.z;
				min.z = max.z;
				max.z = tmp;
			}
			HPoint delta = new HPoint(max.x - min.x, max.y - min.y, max.z - min.z);
			// Radius is the full box diagonal. Extents 0..3, 0..4 and 0..0 give radius 5 and
			// centre (1.5, 2, 0). The camera is then placed 2.5 × 5 = 12.5 units from the centre
			// along the old view direction, with a 5 by 5 field.
			float radius = (float)Math.Sqrt((double)(delta.x * delta.x + delta.y * delta.y + delta.z * delta.z));
			center[0] = 0.5f * (min.x + max.x);
			center[1] = 0.5f * (min.y + max.y);
			center[2] = 0.5f * (min.z + max.z);

			float[] position = new float[3];
			float[] target = new float[3];
			float[] upVector = new float[3];
			float fieldWidth, fieldHeight;
			StringBuilder projection = new StringBuilder();
			HCS.Show_Camera(position, target, upVector, out fieldWidth, out fieldHeight, projection);

			float[] newPosition, newTarget, newUp;
			float newWidth, newHeight;
			if(radius != 0f)
			{
				newTarget = center;
				float[] viewDir = new float[] { position[0] - target[0], position[1] - target[1], position[2] - target[2] };
				HCS.Compute_Normalized_Vector(viewDir, viewDir);
				newPosition = new float[] { center[0] + factor * viewDir[0] * radius, center[1] + factor * viewDir[1] * radius, center[2] + factor * viewDir[2] * radius };
				newWidth = radius;
				newHeight = radius;
				newUp = upVector;
			}
			else
			{
				// A zero-size scene keeps the old field and up vector, and targets the centre from
				// the centre plus the old position vector.
				newTarget = center;
				newPosition = new float[] { center[0] + position[0], center[1] + position[1], center[2] + position[2] };
				newUp = upVector;
				newWidth = fieldWidth;
				newHeight = fieldHeight;
			}
			// The field is never set narrower than the view's zoom limit.
			float zoomLimit = view.GetZoomLimit();
			if(newWidth < zoomLimit)
				newWidth = zoomLimit;
			if(newHeight < zoomLimit)
				newHeight = zoomLimit;
			HCS.Set_Camera(newPosition, newTarget, newUp, (double)newWidth, (double)newHeight, projection.ToString());
			HCS.Close_Segment();
			UpdateScaleBar();
			return true;
		}

		public bool FitWorldExact(float zoom = 1f)
		{
			HSimpleView view = View;
			// The coarse fit runs first, and the rest refines it from the scene's actual screen
			// extent.
			if(!FitWorld(2.5f))
				return false;

			float left, right, bottom, top;
			HCS.Compute_Screen_Extent_By_Key(view.GetSceneKey(), "", out left, out right, out bottom, out top);
			HCS.Open_Segment_By_Key(view.GetSceneKey());
			float[] corner1 = new float[] { left, top, 0f };
			float[] corner2 = new float[] { right, bottom, 0f };
			float[] middle = new float[] { (corner1[0] + corner2[0]) / 2f, (corner1[1] + corner2[1]) / 2f, 0f };
			// The middle of the screen extent, in viewpoint space, is where the camera is dollied
			// in x and y so the scene ends up centred without changing distance.
			HCS.Compute_Coordinates(".", "local window", middle, "viewpoint", middle);
			middle[2] = 0f;

			float camX, camY, camZ;
			HCS.Show_Camera_Position(out camX, out camY, out camZ);
			float[] camPos = new float[] { camX, camY, camZ };
			HCS.Compute_Coordinates(".", "world", camPos, "viewpoint", camPos);
			float[] offset = new float[] { camPos[0] - middle[0], camPos[1] - middle[1], camPos[2] - middle[2] };
			HCS.Dolly_Camera((double)(-offset[0]), (double)(-offset[1]), 0d);

			HCS.Compute_Coordinates(".", "local window", corner1, "viewpoint", corner1);
			HCS.Compute_Coordinates(".", "local window", corner2, "viewpoint", corner2);
			HPoint size = new HPoint(corner1[0] - corner2[0], corner1[1] - corner2[1], corner1[2] - corner2[2]);
			size.x = Math.Abs(size.x);
			size.y = Math.Abs(size.y);
			float zoomLimit = view.GetZoomLimit();
			if(size.x <= zoomLimit)
				size.x = zoomLimit;
			if(size.y <= zoomLimit)
				size.y = zoomLimit;

			// The pixel position of the local-window corner (1,-1) gives windowAspect as its y
			// over its x.
			corner2[0] = 1f;
			corner2[1] = -1f;
			corner2[2] = 0f;
			HCS.Compute_Coordinates(".", "local window", corner2, "local pixels", corner2);
			float windowAspect = corner2[1] / corner2[0];
			float sceneAspect = size.y / size.x;
			// The dimension that is too small for the window aspect is widened, then both are
			// divided by zoom. Size 4×1 with aspect 0.5 becomes 4×2, and zoom 0.9 sets a field of
			// about 4.44 by 2.22.
			if(sceneAspect < windowAspect)
				size.y *= windowAspect / sceneAspect;
			else
				size.x *= sceneAspect / windowAspect;
			HCS.Set_Camera_Field((double)(size.x / zoom), (double)(size.y / zoom));
			HCS.Close_Segment();
			UpdateScaleBar();
			return true;
		}
	}
}
