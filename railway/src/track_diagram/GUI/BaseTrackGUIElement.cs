/*
 * Base Windows Forms control for one track element on a layout canvas grid, paired with a
 * persistent track item that holds its grid row, column and orientation. Subclasses call
 * BaseInitialisation to set coordinates and bind the remote-control delegate. OnCreateControl then
 * builds the entry/exit set, and the neighbour queries and OpenEntryExitPoints read that set. To
 * find a neighbour, the code offsets the item's cell by the orientation's delta for a compass
 * point, fetches the item in that cell from TrackData.Data, and checks for opposite compass
 * points. A shared modification counter lets callers poll for changes through HasBeenModified and
 * NotifyChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using track_diagram.persistence_classes;
using railway;

namespace track_diagram.GUI
{
    public class BaseTrackGUIElement : UserControl
    {
		/// <summary>
		/// Shared by all instances: each constructor takes the current value and advances it, so
		/// ids start at 0 and follow creation order within the process.
		/// </summary>
		private static int next_id;
		public int UniqueId;

		public event RequestEditHandler RequestEdit;

		/// <summary>
		/// Starts at 1, so a caller whose counter starts at 0 sees a change on its first
		/// HasBeenModified call.
		/// </summary>
		private int m_modified_count = 1;
        private System.ComponentModel.IContainer components = null;

        public BaseTrackGUIElement()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
			UniqueId = next_id++;
        }

		/// <summary>
		/// Empty here; because BaseInitialisation binds m_remote_control to this virtual method,
		/// invoking the delegate runs a subclass's override.
		/// </summary>
		public virtual void RemoteControl(int _address, DynamicState _state)
		{
		}
		public BaseTrackItemType m_base_track_item_type;
		public RemoteControlDelegate m_remote_control;

		/// <summary>
		/// Subclasses call this to store their coordinates and create the delegate;
		/// m_remote_control stays null until it runs.
		/// </summary>
		protected void BaseInitialisation(ElementPanelCoordinates _coords)
		{
			this.Coords = _coords;
			this.m_remote_control = new RemoteControlDelegate(this.RemoteControl);
		}

		/// <summary>
		/// Returns true only when the caller's counter differs from this element's count, and
		/// then sets the counter to that count. With the count at 1 and a counter of 5, it
		/// returns true and leaves 1; calling again with 1 returns false.
		/// </summary>
		public bool HasBeenModified(ref int counter)
		{
			if (counter != m_modified_count)
			{
				counter = m_modified_count;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Bumps the count so every counter already synced by HasBeenModified now differs: a
		/// counter at 3 with the count going from 3 to 4 makes the next call return true and store
		/// 4.
		/// </summary>
		public void NotifyChange()
		{
			this.m_modified_count++;
		}

        /// <summary>
        /// Image shown by SetBorderHighlight; it must be assigned before that call for the
        /// highlight to show anything.
        /// </summary>
        private Bitmap borderhighlight;

        public Bitmap BorderHighlight
        {
            get { return borderhighlight; }
            set { borderhighlight = value; }
        }

        private PersistentTrackItemBase persistenttrackitem;

        public virtual PersistentTrackItemBase PersistentTrackItem
        {
            get { return persistenttrackitem; }
            set { persistenttrackitem = value; }
        }

        private ElementPanelCoordinates coords;

        public ElementPanelCoordinates Coords
        {
            get { return coords; }
            set { coords = value; }
        }

        private LayoutCanvasBase layoutcanvas;

        public LayoutCanvasBase LayoutCanvas
        {
            get { return layoutcanvas; }
            set { layoutcanvas = value; }
        }

        /// <summary>
        /// Stays null until PopulateEntryExitPoints runs from OnCreateControl; the neighbour and
        /// open-point members enumerate it without a null check.
        /// </summary>
        private TrackItemEntryExitSet allEntryExitPoints;

        public TrackItemEntryExitSet AllEntryExitPoints
        {
            get { return allEntryExitPoints; }
            set { allEntryExitPoints = value; }
        }

		private BriroNorImage _CurrentImageAsOnCanvas;

		public BriroNorImage CurrentImageAsOnCanvas
		{
			get { return _CurrentImageAsOnCanvas; }
			set { _CurrentImageAsOnCanvas = value; }
		}

        private bool markedfordeletion;

        public bool MarkedForDeletion
        {
            get { return markedfordeletion; }
            set { markedfordeletion = value; }
        }

        /// <summary>
        /// Passive elements, and any type that is neither passive nor dynamic, return the stored
        /// set itself. Dynamic elements get a new set on every read, holding only the items for
        /// which IsEntryExitOpen(this) is true, so the result follows the element's current state.
        /// </summary>
        public TrackItemEntryExitSet OpenEntryExitPoints
        {
            get
            {
                if (this is PassiveTrackElement)
                {
                    return this.AllEntryExitPoints;
                }
                else if (this is DynamicTrackElement)
                {
                    var set = new TrackItemEntryExitSet();

                    foreach (var _item in this.AllEntryExitPoints.EntryExitItems)
                    {

                        if (_item.IsEntryExitOpen(this))
                        {
                            set.AddEntryExitItem(_item);
                        }
                    }

                    return set;

                }
                else
                {
                    return this.AllEntryExitPoints;
                }
            }
        }

        /// <summary>
        /// Needs a LayoutCanvasBase parent in Design mode; an element with no parent reports false
        /// here.
        /// </summary>
        public bool IsOnDesignCanvas
        {
            get
            {
                if (this.Parent != null)
                {
                    var layoutCanvasBase = this.Parent as LayoutCanvasBase;
                    return (layoutCanvasBase != null && layoutCanvasBase.CanvaseMode == LayoutCanvasBase.CanvasTypeEnum.Design);
                }
                return false;
            }
        }
        /// <summary>
        /// Unlike IsOnDesignCanvas, an element with no parent reports true. A parent that is not a
        /// LayoutCanvasBase gives false.
        /// </summary>
        public bool IsOnOperateCanvas
        {
            get
            {
                if (this.Parent != null)
                {
                    var layoutCanvasBase = this.Parent as LayoutCanvasBase;
                    return (layoutCanvasBase != null && layoutCanvasBase.CanvaseMode == LayoutCanvasBase.CanvasTypeEnum.Operate);
                }
                return true;
            }
        }

        /// <summary>
        /// WinForms AutoScrollPosition is zero or negative once scrolled, so adding it shifts grid
        /// positions into the scrolled client area; 0 is used when not on a canvas.
        /// </summary>
        public int HorizontalScrollPosition
        {
            get
            {
                if (this.Parent != null && this.Parent is LayoutCanvasBase)
                {
                    var _canvas = this.Parent as LayoutCanvasBase;
                    return _canvas.AutoScrollPosition.X;
                }

                return 0;
            }
        }

        public int VerticalScrollPosition
        {
            get
            {
                if (this.Parent != null && this.Parent is LayoutCanvasBase)
                {
                    var _canvas = this.Parent as LayoutCanvasBase;
                    return _canvas.AutoScrollPosition.Y;
                }

                return 0;
            }
        }

        public bool HasValidPersistentTrackItem()
        {
            return !(PersistentTrackItem == null);
        }

        /// <summary>
        /// Same as the full overload with _bringToFront set to true.
        /// </summary>
        public void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords)
        {
            SetSizeAndPositionOnScreen(_coords, true);
        }
        /// <summary>
        /// Recomputes Location and Size from the stored Coords and the canvas's current scroll
        /// offsets.
        /// </summary>
        public void SetPositionOnScreen()
        {
            SetSizeAndPositionOnScreen(this.Coords);
        }
        /// <summary>
        /// The grid point is taken rotated when FlipOperateGrid180 is set, then offset by scroll.
        /// For example, point (200,100) with the canvas scrolled 50 pixels right gives a Location X
        /// of 150. Any exception is written to the console and swallowed. A null
        /// PersistentTrackItem therefore fails after Location has already changed, leaving Size and
        /// visibility as they were.
        /// </summary>
        public virtual void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
        {
            this.Coords = _coords;
            try
            {
                if (TrackData.Data.FlipOperateGrid180)
                {
                    var p = this.Coords.CoordsAsPointRotated180;
                    p.Offset(HorizontalScrollPosition, VerticalScrollPosition);
                    this.Location = p;

                }
                else
                {
                    var p = this.Coords.CoordsAsPoint;
                    p.Offset(HorizontalScrollPosition, VerticalScrollPosition);
                    this.Location = p;
                }

                if (this.PersistentTrackItem.IsTurntableTrackElement())
                {
                    // Turntables occupy a three-by-three block of cells: with SizeInPixels 32 the
                    // control becomes 96 by 96.
                    this.Size = new Size(_coords.SizeInPixels * 3, _coords.SizeInPixels * 3);
                    this.Visible = true;
                    this.BringToFront();
                }
                else
                {
                    this.Size = new Size(_coords.SizeInPixels, _coords.SizeInPixels);
                    this.Visible = true;
                    this.BringToFront();
                }
            }
            catch (Exception e)
            {

                Console.WriteLine("SetSizeAndPositionOnScreen ERROR - {0}\n{1}", e, e.InnerException);
            }

        }


        /// <summary>
        /// Does nothing without a persistent item; otherwise it inserts the item into the shared
        /// collection and then writes out the whole track data.
        /// </summary>
        public void Store()
        {
            if (this.PersistentTrackItem != null)
            {
                TrackData.Data.TrackItems.Insert(this.PersistentTrackItem);
				TrackData.Data.Store();
            }
        }


        /// <summary>
        /// Only the data is removed and saved; the control stays on screen until RemoveFromCanvas
        /// or its caller removes it.
        /// </summary>
        public void Delete()
        {
            if (this.PersistentTrackItem != null)
            {
                TrackData.Data.TrackItems.Remove(this.PersistentTrackItem);
				TrackData.Data.Store();
            }
        }

        /// <summary>
        /// Acts only when IsOnOperateCanvas is true, which includes parentless elements, and hands
        /// removal to the operate view obtained through the message broker. Update then repaints
        /// any invalidated area at once.
        /// </summary>
        public void RemoveFromCanvas()
        {
            if (this.IsOnOperateCanvas)
            {
                var opview = Program.MessageBroker.GetOperateView();
                opview.RemoveTrackItem(this);
                this.Update();
            }

        }

        public delegate void RequestEditHandler(object sender, BaseTrackGUIElement item);

        /// <summary>
        /// The sender is always this element, while _item is passed through and may be a different
        /// element; with no subscribers nothing happens.
        /// </summary>
        public void OnRequestEdit(BaseTrackGUIElement _item)
        {
			if (this.RequestEdit != null)
			{
				this.RequestEdit(this, _item);
			}
        }

        /// <summary>
        /// Searches only direct children by the name SetBorderHighlight uses and removes just the
        /// first match, disposing it to free its handle.
        /// </summary>
        public virtual void ClearBorderHighlight()
        {
            var ctrls = this.Controls.Find("borderhighlight", false);
            if (ctrls.Length < 1)
            {
                return;
            }

            var pb = ctrls[0] as PictureBox;
			this.Controls.Remove(pb);
            pb.Dispose();

        }
        /// <summary>
        /// Adds a new PictureBox on every call without checking for an existing one, so two calls
        /// need two ClearBorderHighlight calls to remove both.
        /// </summary>
        public virtual void SetBorderHighlight()
        {
            var pb = new PictureBox
                    {
                        Name = "borderhighlight",
                        Image = BorderHighlight,
                    };

            this.Controls.Add(pb);
            pb.BringToFront();
        }

		/// <summary>
		/// Runs only when a persistent item exists; the set is built from this element, so it must
		/// run after PersistentTrackItem is assigned.
		/// </summary>
		protected void PopulateEntryExitPoints()
		{
			if (this.PersistentTrackItem != null)
			{
				var _type = PersistentTrackItem.TrackItemType;
				this.AllEntryExitPoints = new TrackItemEntryExitSet(this);

			}
		}

		public virtual void DisplayEntryExitPoints()
		{
			if (this.PersistentTrackItem == null)
			{
				return;
			}

			foreach (var _entryExit in this.AllEntryExitPoints.EntryExitItems)
			{
				DisplayEntryExitPoint(_entryExit);
			}

		}

		private static void DisplayEntryExitPoint(TrackItemEntryExit _entryExit)
        {
        }

		/// <summary>
		/// Returns four points: indexes 0 to 2 mark the named edge, or for a corner two quarter
		/// points meeting at it, and index 3 is always the centre. Using Width-1 and Height-1 puts
		/// right and bottom points on the last pixel. For a 33 by 33 control the quarters are 8, 16
		/// and 24, so E gives (32,8), (32,16), (32,24) and centre (16,16), while NE gives (24,0),
		/// (32,0), (32,8).
		/// </summary>
		protected System.Drawing.Point[] SegmentForCompassPoint(CompassPointEnum _point)
		{
			var _triple = new Point[4];
			var _Width = this.Width - 1;
			var _Height = this.Height - 1;
			var q1Height = (int)Math.Floor(_Height * .25);
			var q1Width = (int)Math.Floor(_Width * .25);
			var q2Height = (int)Math.Floor(_Height * .5);
			var q2Width = (int)Math.Floor(_Width * .5);
			var q3Height = (int)Math.Floor(_Height * .75);
			var q3Width = (int)Math.Floor(_Width * .75);

			switch (_point)
			{
				case CompassPointEnum.N:
					_triple[0] = new System.Drawing.Point(q1Width, 0);
					_triple[1] = new System.Drawing.Point(q2Width, 0);
					_triple[2] = new System.Drawing.Point(q3Width, 0);
					break;
				case CompassPointEnum.S:
					_triple[0] = new System.Drawing.Point(q1Width, _Width);
					_triple[1] = new System.Drawing.Point(q2Width, _Width);
					_triple[2] = new System.Drawing.Point(q3Width, _Width);

					break;
				case CompassPointEnum.E:
					_triple[0] = new System.Drawing.Point(_Width, q1Height);
					_triple[1] = new System.Drawing.Point(_Width, q2Height);
					_triple[2] = new System.Drawing.Point(_Width, q3Height);

					break;
				case CompassPointEnum.W:
					_triple[0] = new System.Drawing.Point(0, q1Height);
					_triple[1] = new System.Drawing.Point(0, q2Height);
					_triple[2] = new System.Drawing.Point(0, q3Height);

					break;
				case CompassPointEnum.NE:
					_triple[0] = new System.Drawing.Point(q3Width, 0);
					_triple[1] = new System.Drawing.Point(_Width, 0);
					_triple[2] = new System.Drawing.Point(_Width, q1Height);

					break;
				case CompassPointEnum.NW:
					_triple[0] = new System.Drawing.Point(q1Width, 0);
					_triple[1] = new System.Drawing.Point(0, 0);
					_triple[2] = new System.Drawing.Point(0, q1Height);

					break;
				case CompassPointEnum.SE:
					_triple[0] = new System.Drawing.Point(q3Width, _Height);
					_triple[1] = new System.Drawing.Point(_Width, _Height);
					_triple[2] = new System.Drawing.Point(_Width, q3Height);

					break;
				case CompassPointEnum.SW:
					_triple[0] = new System.Drawing.Point(q1Width, _Height);
					_triple[1] = new System.Drawing.Point(0, _Height);
					_triple[2] = new System.Drawing.Point(0, q3Height);
					break;
				case CompassPointEnum.NULL:
					//dummy - not used
					_triple[0] = new System.Drawing.Point(0, 0);
					_triple[1] = new System.Drawing.Point(0, 0);
					_triple[2] = new System.Drawing.Point(0, 0);
					break;
			}
			_triple[3] = new System.Drawing.Point(q2Width, q2Height);
			return _triple;
		}

		/// <summary>
		/// Returns null in the forms designer, when the neighbour cell is empty, or when no open
		/// entry/exit of the neighbour matches. If the orientation gives deltas (-1,0) for the
		/// entry point, an item at column 5, row 3 checks the cell at column 4, row 3. Note that
		/// the lookup takes the column first.
		/// </summary>
		public BaseTrackGUIElement PreviousTrackElement(TrackItemEntryExit _entryExit)
		{
			BaseTrackGUIElement _gui = null;

			if (!this.DesignMode)
			{
				var _rowOffset = this.PersistentTrackItem.ItemOrientation.DeltaYRow(_entryExit.EntryPoint);
				var _colOffset = this.PersistentTrackItem.ItemOrientation.DeltaXCol(_entryExit.EntryPoint);
				var _rowNext = this.PersistentTrackItem.RowYPosition + _rowOffset;
				var _colNext = this.PersistentTrackItem.ColXPosition + _colOffset;
				var _track = TrackData.Data.TrackItems.GetTrackItemAtPosition(_colNext, _rowNext);
				if (_track != null)
				{
					var _guiTrack = _track.CorrespondingGuiElement;
					if (this.Ajoined_ToEntry(_entryExit, _guiTrack, true))
					{
						_gui = _guiTrack;
					}
				}

			}

			return _gui;
		}

		/// <summary>
		/// Requires the neighbour to actually join this exit through one of its open entry/exit
		/// points.
		/// </summary>
		public BaseTrackGUIElement NextTrackElement(TrackItemEntryExit _entryExit)
		{
			return NextTrackElement(_entryExit, true);

		}


		/// <summary>
		/// Mirrors PreviousTrackElement but steps from the exit point. With _onlyIfAjoined false,
		/// it returns whatever element sits in the neighbouring cell, with no compass-point match.
		/// </summary>
		public BaseTrackGUIElement NextTrackElement(TrackItemEntryExit _entryExit, bool _onlyIfAjoined)
		{
			BaseTrackGUIElement _gui = null;

			if (!this.DesignMode)
			{
				var _rowOffset = this.PersistentTrackItem.ItemOrientation.DeltaYRow(_entryExit.ExitPoint);
				var _colOffset = this.PersistentTrackItem.ItemOrientation.DeltaXCol(_entryExit.ExitPoint);
				var _rowNext = this.PersistentTrackItem.RowYPosition + _rowOffset;
				var _colNext = this.PersistentTrackItem.ColXPosition + _colOffset;
				var _track = TrackData.Data.TrackItems.GetTrackItemAtPosition(_colNext, _rowNext);
				if (_track != null)
				{
					var _guiTrack = _track.CorrespondingGuiElement;
					if (_onlyIfAjoined)
					{
						if (_onlyIfAjoined && this.Ajoined_FromExit(_entryExit, _guiTrack, true))
						{
							_gui = _guiTrack;
						}
					}
					else
					{
						_gui = _guiTrack;
					}
				}


			}

			return _gui;
		}

		/// <summary>
		/// E.g this_control, S     Entry    this_control, other_control, S  
		///     other_control, N    
		/// </summary>
		public bool Ajoined_ToEntry(TrackItemEntryExit _thisEntry, BaseTrackGUIElement _otherExit, TrackItemEntryExit _otherEntryExit)
		{
			// A match needs this entry and the other's exit to face each other (S with N, W with
			// E, SW with NE, SE with NW), and the other element to lie in this entry's direction.
			// For example, entry S matches exit N only if the other element's row is greater;
			// diagonals need both row and column to differ.
			if (
				   _thisEntry.EntryPoint == CompassPointEnum.S && _otherEntryExit.ExitPoint == CompassPointEnum.N && IsDue(_otherExit, CompassPointEnum.S)
				|| _thisEntry.EntryPoint == CompassPointEnum.N && _otherEntryExit.ExitPoint == CompassPointEnum.S && IsDue(_otherExit, CompassPointEnum.N)
				|| _thisEntry.EntryPoint == CompassPointEnum.W && _otherEntryExit.ExitPoint == CompassPointEnum.E && IsDue(_otherExit, CompassPointEnum.W)
				|| _thisEntry.EntryPoint == CompassPointEnum.E && _otherEntryExit.ExitPoint == CompassPointEnum.W && IsDue(_otherExit, CompassPointEnum.E)
				|| _thisEntry.EntryPoint == CompassPointEnum.SW && _otherEntryExit.ExitPoint == CompassPointEnum.NE && IsDue(_otherExit, CompassPointEnum.SW)
				|| _thisEntry.EntryPoint == CompassPointEnum.SE && _otherEntryExit.ExitPoint == CompassPointEnum.NW && IsDue(_otherExit, CompassPointEnum.SE)
				|| _thisEntry.EntryPoint == CompassPointEnum.NW && _otherEntryExit.ExitPoint == CompassPointEnum.SE && IsDue(_otherExit, CompassPointEnum.NW)
				|| _thisEntry.EntryPoint == CompassPointEnum.NE && _otherEntryExit.ExitPoint == CompassPointEnum.SW && IsDue(_otherExit, CompassPointEnum.NE)
				)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirror of Ajoined_ToEntry for this element's exit and the other's entry points. It
		/// returns true at the first matching item and false for an empty set. With the flag set,
		/// only the open points of a dynamic neighbour are tried.
		/// </summary>
		public bool Ajoined_FromExit(TrackItemEntryExit _thisExit, BaseTrackGUIElement _otherEntry, bool _onlyOpenEntryExits)
		{
			var _items = _onlyOpenEntryExits ? _otherEntry.OpenEntryExitPoints : _otherEntry.AllEntryExitPoints;
			foreach (var _otherEntryExit in _items.EntryExitItems)
			{
				if (
					   _thisExit.ExitPoint == CompassPointEnum.S && _otherEntryExit.EntryPoint == CompassPointEnum.N && IsDue(_otherEntry, CompassPointEnum.S)
					|| _thisExit.ExitPoint == CompassPointEnum.N && _otherEntryExit.EntryPoint == CompassPointEnum.S && IsDue(_otherEntry, CompassPointEnum.N)
					|| _thisExit.ExitPoint == CompassPointEnum.W && _otherEntryExit.EntryPoint == CompassPointEnum.E && IsDue(_otherEntry, CompassPointEnum.W)
					|| _thisExit.ExitPoint == CompassPointEnum.E && _otherEntryExit.EntryPoint == CompassPointEnum.W && IsDue(_otherEntry, CompassPointEnum.E)
					|| _thisExit.ExitPoint == CompassPointEnum.SW && _otherEntryExit.EntryPoint == CompassPointEnum.NE && IsDue(_otherEntry, CompassPointEnum.SW)
					|| _thisExit.ExitPoint == CompassPointEnum.SE && _otherEntryExit.EntryPoint == CompassPointEnum.NW && IsDue(_otherEntry, CompassPointEnum.SE)
					|| _thisExit.ExitPoint == CompassPointEnum.NW && _otherEntryExit.EntryPoint == CompassPointEnum.SE && IsDue(_otherEntry, CompassPointEnum.NW)
					|| _thisExit.ExitPoint == CompassPointEnum.NE && _otherEntryExit.EntryPoint == CompassPointEnum.SW && IsDue(_otherEntry, CompassPointEnum.NE)

					)
				{
					return true;
				}
			}

			return false;
		}

		public bool Ajoined_ToEntry(TrackItemEntryExit _thisEntry, BaseTrackGUIElement _otherExit, bool _onlyOpenEntryExits)
		{
			// Tries each of the other element's entry/exit points in turn against the pairwise
			// check above.
			var _items = _onlyOpenEntryExits ? _otherExit.OpenEntryExitPoints : _otherExit.AllEntryExitPoints;
			foreach (var _otherEntryExit in _items.EntryExitItems)
			{
				if (Ajoined_ToEntry(_thisEntry, _otherExit, _otherEntryExit))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Diagonals require both component directions, e.g. NW needs the other element both north
		/// and west; NULL and unlisted values give false.
		/// </summary>
		public bool IsDue(BaseTrackGUIElement _other, CompassPointEnum _direction)
		{
			switch (_direction)
			{
				case CompassPointEnum.N:
					return IsDueNorth(_other);
				case CompassPointEnum.S:
					return IsDueSouth(_other);
				case CompassPointEnum.E:
					return IsDueEast(_other);
				case CompassPointEnum.W:
					return IsDueWest(_other);
				case CompassPointEnum.NW:
					return IsDueNorth(_other) && IsDueWest(_other);
				case CompassPointEnum.NE:
					return IsDueNorth(_other) && IsDueEast(_other);
				case CompassPointEnum.SW:
					return IsDueSouth(_other) && IsDueWest(_other);
				case CompassPointEnum.SE:
					return IsDueSouth(_other) && IsDueEast(_other);
				default:
					return false;
			}

		}


		/// <summary>
		/// Rows grow downward, so a smaller row is north; equal rows are neither north nor south.
		/// Any exception, such as a missing persistent item on either element, yields false.
		/// </summary>
		public bool IsDueNorth(BaseTrackGUIElement _other)
		{
			try
			{
				if (_other.PersistentTrackItem.RowYPosition < this.PersistentTrackItem.RowYPosition)
				{
					return true;
				}
			}
			catch (Exception)
			{

			}
			return false;
		}

		public bool IsDueSouth(BaseTrackGUIElement _other)
		{
			try
			{
				if (_other.PersistentTrackItem.RowYPosition > this.PersistentTrackItem.RowYPosition)
				{
					return true;
				}
			}
			catch (Exception)
			{

			}
			return false;
		}
		/// <summary>
		/// A smaller column is west and a larger column is east; the same exception handling as the
		/// row checks gives false on failure.
		/// </summary>
		public bool IsDueWest(BaseTrackGUIElement _other)
		{
			try
			{
				if (_other.PersistentTrackItem.ColXPosition < this.PersistentTrackItem.ColXPosition)
				{
					return true;
				}
			}
			catch (Exception)
			{

			}
			return false;
		}

		public bool IsDueEast(BaseTrackGUIElement _other)
		{
			try
			{
				if (_other.PersistentTrackItem.ColXPosition > this.PersistentTrackItem.ColXPosition)
				{
					return true;
				}
			}
			catch (Exception)
			{

			}
			return false;
		}

		/// <summary>
		/// Delegates to the persistent item, so it needs PersistentTrackItem to be set.
		/// </summary>
		public override string ToString()
		{
			return this.PersistentTrackItem.ToString();
		}

		private BaseTrackGUIElement _PriorTrackItemInRoute;
		public BaseTrackGUIElement PriorTrackItemInRoute
		{
			get { return _PriorTrackItemInRoute; }
			set { _PriorTrackItemInRoute = value; }
		}

		private TrackItemEntryExit _PriorEntryExit;
		public TrackItemEntryExit PriorEntryExit
		{
			get { return _PriorEntryExit; }
			set { _PriorEntryExit = value; }
		}

		private Guid _HasBeenExaminedID;
		public Guid HasBeenExaminedID
		{
			get { return _HasBeenExaminedID; }
			set { _HasBeenExaminedID = value; }
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs after base creation, so the entry/exit set exists only once the control is
            // created, not at construction; neighbour queries made earlier see a null set.
            this.PopulateEntryExitPoints();

        }
        

        // NOTE: The following procedure is required by the Windows.Forms Class Composition Designer
        // It can be modified using the Windows.Forms Class Composition Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// BaseTrackGUIElement
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "BaseTrackGUIElement";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
