/*
 * Select-and-drag operator for sketch items. A press runs an aperture selection and keeps the
 * first selected item only if its type is marker or circular arc. SelectionMade is raised after
 * every press, and its handler decides through ShouldSnap whether drags snap. Dragging then raises
 * ManipulationMade with the new world position once the cursor has moved far enough in pixels from
 * the press.
 */
using System;
using System.Text;

namespace HoopsControlLibrary
{
    public class HOpSketchManipulate : HOpAlvanorSketch
    {
        public class SelectionEventArgs : EventArgs
        {
            public bool ShouldSnap { get; set; }
        }

        public delegate void SketchSelectionEventHandler(HCS_KEY selectedKey, string type, SelectionEventArgs e);
        public delegate void SketchManipulationEventHandler(HCS_KEY selectedKey, string type, HPoint newLoc, bool isStarting);

        public event SketchSelectionEventHandler SelectionMade;
        public event SketchManipulationEventHandler ManipulationMade;

        HOpSelectAperture m_pHOpSelectAperature;
        HCS_KEY _selectedKey;
        string _selectedType;
        HPoint _startPoint;
        bool _snapSelection;
        /// <summary>
        /// Compared with the squared pixel distance, so it stands for 5 pixels.
        /// </summary>
        const float ManipulateThreshold = 25.0f;

        public HOpSketchManipulate(HBaseView view) : base(view)
        {
            m_pHOpSelectAperature = new HOpSelectAperture(view);
            _selectedKey = 0;
        }

        public override int OnLButtonDown(HEventInfo hevent)
        {
            int ret = m_pHOpSelectAperature.OnLButtonDown(hevent);

            if (m_pView.GetSelection().GetSize() > 0)
            {
                StringBuilder typeString = new StringBuilder(32);

                // Only the first selected item is considered; its type name is read into the
                // builder.
                _selectedKey = m_pView.GetSelection().GetAt(0);
                HCS.Show_Key_Type(_selectedKey, typeString);
                _selectedType = typeString.ToString();
                // Other types clear the selection so drags do nothing; for accepted types the
                // press position is kept in pixels for the drag threshold.
                if (_selectedType != "marker" && _selectedType != "circular arc")
                {
                    _selectedKey = 0;
                    _selectedType = string.Empty;
                }
                else
                {
                    _selectedType = typeString.ToString();
                    _startPoint = new HPoint(hevent.GetMousePixelPos());
                }
            }
            else
            {
                _selectedKey = 0;
                _selectedType = string.Empty;
            }

            // Raised even when nothing valid was picked, with key zero and an empty type.
            SelectionEventArgs args = new SelectionEventArgs();
            SelectionMade(_selectedKey, _selectedType, args);
            _snapSelection = args.ShouldSnap;

            return ret;
        }

        public override int OnLButtonDownAndMove(HEventInfo hevent)
        {
            if (_selectedKey != 0)
            {
                HPoint pixelPos = hevent.GetMousePixelPos();

                // Starts at the maximum so that once _startPoint is cleared, every later drag
                // passes the threshold.
                float sqDistance = float.MaxValue;

                if (_startPoint != null)
                {
                    float dx = pixelPos.x - _startPoint.x;
                    float dy = pixelPos.y - _startPoint.y;

                    sqDistance = (dx * dx) + (dy * dy);
                }

                // Example: a drag of 3 by 4 pixels gives 25 and does not start; a drag of 4 by 4
                // gives 32 and does.
                if (sqDistance > ManipulateThreshold)
                {
                    // isStarting is true only for the first event of a drag, because _startPoint
                    // is cleared right after it.
                    bool isStarting = _startPoint != null;
                    _startPoint = null;

                    HPoint newLoc;

                    if (_snapSelection)
                    {
                        newLoc = DoSnap(hevent, false);
                    }
                    else
                    {
                        newLoc = hevent.GetMouseWorldPos();
                    }

                    ManipulationMade(_selectedKey, _selectedType, newLoc, isStarting);
                }
            }

            return base.OnLButtonDownAndMove(hevent);
        }

        public override void Dispose()
        {
            SelectionMade = null;
            ManipulationMade = null;
            if (m_pHOpSelectAperature != null)
            {
                m_pHOpSelectAperature.Dispose();
            }
            m_pHOpSelectAperature = null;

            base.Dispose();
        }
    }
}
