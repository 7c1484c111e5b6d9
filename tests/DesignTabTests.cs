/*
 * Drives the Design tab the way a user would, mostly by invoking protected On… event methods
 * through reflection. It covers placing on the canvas, the turnout edit panel, the toolbar's skip
 * and the designer view's column and address controls, and checks the outcome in TrackData.Data.
 * Each test gets a fresh Globals.Data and TrackData.Data and its own temporary folder as
 * XDG_CONFIG_HOME. Dispose puts the old value back and deletes that folder. PlacedTurnout is the
 * usual starting point: it builds a turnout element and inserts its persistent item into the data,
 * but not onto a canvas.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using railway;
using track_diagram;
using track_diagram.GUI;
using track_diagram.persistence_classes;
using Xunit;
using static tests.TestProgram;
using Orientation = track_diagram.Orientation;

namespace tests
{
    /// <summary>
    /// Design tab: placing, editing, deleting and keeping the layout. Every test starts from an
    /// empty TrackData.Data, with saving switched off unless it tests saving, and keeps its files
    /// in a temporary config folder (XDG_CONFIG_HOME).
    /// </summary>
    [Collection("Globals.Data")]
    public class DesignTabTests : IDisposable
    {
        /// <summary>
        /// Saved so that Dispose can restore it. It is null if the variable was unset.
        /// </summary>
        private readonly string m_old_config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        /// <summary>
        /// A GUID gives each test instance its own folder name, so runs do not share files.
        /// </summary>
        private readonly string m_config = Path.Combine(Path.GetTempPath(), "designtab" + Guid.NewGuid().ToString("N"));

        public DesignTabTests()
        {
            Directory.CreateDirectory(m_config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_config);
            Globals.Data = new PersistentStorage();
            TrackData.Data = new TrackDiagramData { EnableStore = false };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_old_config);
            // The recursive delete also removes whatever the store-then-load test saved there.
            Directory.Delete(m_config, true);
        }

        /// <summary>
        /// Searches every descendant by name. Single throws unless exactly one control matches, and
        /// the cast throws if that control has another type.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// Calls a protected Control.On… method by name, raising the event as user input would.
        /// Invoking the base declaration still runs any override in the control's own class.
        /// </summary>
        static void Raise(Control control, string onEvent, EventArgs e) =>
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { e });

        static DynamicTrackElement PlacedTurnout(int row, int col, int address)
        {
            // Coordinates are given row first. Lookups elsewhere with GetTrackItemAtPosition take
            // the column first.
            var dte = (DynamicTrackElement)DynamicTrackElementFactory.CreateTrackElement(
                new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.Turnout), new Orientation(),
                new ElementPanelCoordinates(row, col, true));
            // Address 0 means "none set yet" for the edit-panel test, which sets it through the
            // panel.
            dte.PersistentTrackItem.Address1CodeAsInt = address;
            TrackData.Data.TrackItems.Insert(dte.PersistentTrackItem);
            return dte;
        }

        [Fact]
        public void PlacingTurnoutOnCanvas_StoresDynamicItemAtCell()
        {
            var canvas = new DesignCanvasV2();
            canvas.LastInsertedItemType = new DynamicTrackElementIcon { TrackItemType = DynamicTrackItemType.D_TypeEnum.Turnout };
            // ElementWidth is the cell size in pixels. The point (3*size+1, 2*size+1) lies just
            // inside column 3, row 2, so the item is looked for at (3, 2).
            int size = TrackData.Data.Dimensions.ElementWidth;

            // The double-click places whatever icon LastInsertedItemType names.
            canvas.DoubleClickEventHandler(canvas, new MouseEventArgs(MouseButtons.Left, 2, 3 * size + 1, 2 * size + 1, 0));

            var item = TrackData.Data.TrackItems.GetTrackItemAtPosition(3, 2) as PersistentDynamicTrackItem;
            Assert.NotNull(item);
            Assert.Equal(DynamicTrackItemType.D_TypeEnum.Turnout, ((DynamicTrackItemType)item.TrackItemType).Value);
            Assert.Single(canvas.Controls.OfType<DynamicTrackElement>());
        }

        [Fact]
        public void TurnoutEditPanelSave_WritesAddressAndFlip_AndKeepsAddressOnBadEntry()
        {
            // Starts from address 0. Pressing OK with 12 entered and flip checked must store both.
            var dte = PlacedTurnout(1, 1, 0);
            var panel = new EditOneStateAccessory(dte, DynamicTrackItemType.D_TypeEnum.Turnout, "", 0, false);
            Find<Control>(panel, "txtAddress1").Text = "12";
            Find<CheckBox>(panel, "tbxFlip1").Checked = true;
            Raise(Find<Button>(panel, "btnOK"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

            Assert.Equal(12, dte.PersistentTrackItem.Address1CodeAsInt);
            Assert.True(dte.PersistentTrackItem.Flip1);

            // A second panel opens with the saved address 12. Entering abc and pressing OK must
            // leave 12 in place.
            panel = new EditOneStateAccessory(dte, DynamicTrackItemType.D_TypeEnum.Turnout, "", 12, true);
            Find<Control>(panel, "txtAddress1").Text = "abc";
            Raise(Find<Button>(panel, "btnOK"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

            Assert.Equal(12, dte.PersistentTrackItem.Address1CodeAsInt);
        }

        [Fact]
        public void TrackDiagramData_StoreThenLoad_BringsLayoutBack()
        {
            // Storing is switched on only in this test. Store(true) writes a layout that a new
            // TrackDiagramData then loads.
            TrackData.Data.EnableStore = true;
            var straight = new PersistentPassiveTrackItem(new PassiveTrackItemType(PassiveTrackItemType.P_TypeEnum.Straight),
                new Orientation(), new ElementPanelCoordinates(0, 4, true));
            TrackData.Data.TrackItems.Insert(straight);
            var dte = PlacedTurnout(2, 5, 12);
            dte.PersistentTrackItem.Flip1 = true;
            var legend = new PersistentDynamicTrackItem(new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.Legend),
                new Orientation(), new ElementPanelCoordinates(3, 1, true)) { EntityDisplayName = "Up Main" };
            TrackData.Data.TrackItems.Insert(legend);

            TrackData.Data.Store(true);
            // A separate instance does the load, so the checks read what was stored, not the
            // objects in memory.
            var loaded = new TrackDiagramData().Load();

            // Coordinates were built row first and lookups take the column first. So the straight
            // at row 0, column 4 is found at (4, 0), the turnout at (5, 2) and the legend at (1,
            // 3).
            Assert.IsType<PassiveTrackItemType>(loaded.TrackItems.GetTrackItemAtPosition(4, 0).TrackItemType);
            var turnout = loaded.TrackItems.GetTrackItemAtPosition(5, 2);
            Assert.Equal(12, turnout.Address1CodeAsInt);
            Assert.True(turnout.Flip1);
            Assert.Equal("Up Main", loaded.TrackItems.GetTrackItemAtPosition(1, 3).EntityDisplayName);
        }

        [Fact]
        public void DroppingPieceOnSkip_TakesItOffCanvasAndDeletesIt()
        {
            var toolbar = new railway.GUI.Diagram.Main_Panel_Views.DesignerToolbar();
            var canvas = new DesignCanvasV2();
            var dte = PlacedTurnout(1, 1, 5);
            // The turnout is both in the data and on the canvas. Dropping it on the skip of a
            // separately built toolbar must remove it from both.
            canvas.AddTrackItem(dte, dte.Coords);

            Raise(Find<Skip>(toolbar, "skip1"), "OnDragDrop",
                new DragEventArgs(new DataObject(dte), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

            Assert.Empty(TrackData.Data.TrackItems.TrackItemCollection);
            Assert.DoesNotContain(dte, canvas.Controls.Cast<Control>());
        }

        [Theory]
        [InlineData(DynamicTrackItemType.D_TypeEnum.Speedo)]
        [InlineData(DynamicTrackItemType.D_TypeEnum.FastKey)]
        public void SpeedoAndFastKey_MoveToAnotherCellThenGoToTheBin(DynamicTrackItemType.D_TypeEnum type)
        {
            Globals.Data.SoundVolume = SoundVolumeEnum.Off;   // a click sound would hold a pool thread for ever here
            var form = new Form();
            var canvas = new DesignCanvasV2 { Dock = DockStyle.Fill };
            form.Controls.Add(canvas);
            form.Show();
            // The piece starts at row 1, column 1 and is added to the shown canvas.
            var piece = (BaseTrackGUIElement)DynamicTrackElementFactory.CreateTrackElement(new DynamicTrackItemType(type),
                new Orientation(), new ElementPanelCoordinates(1, 1, true));
            TrackData.Data.TrackItems.Insert(piece.PersistentTrackItem);
            canvas.AddTrackItem(piece, piece.Coords);
            int size = TrackData.Data.Dimensions.ElementWidth;
            // DragEventArgs carries screen coordinates, hence PointToScreen. The point (5*size+1,
            // 4*size+1) falls in column 5, row 4.
            var at = canvas.PointToScreen(new System.Drawing.Point(5 * size + 1, 4 * size + 1));

            Raise(canvas, "OnDragDrop", new DragEventArgs(new DataObject(piece), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
            // The same persistent item must now be at (5, 4). It is moved, not copied.
            Assert.Same(piece.PersistentTrackItem, TrackData.Data.TrackItems.GetTrackItemAtPosition(5, 4));

            // A new toolbar's skip, not shown on any form, must still take the piece off the
            // canvas and out of the data.
            Raise(Find<Skip>(new railway.GUI.Diagram.Main_Panel_Views.DesignerToolbar(), "skip1"), "OnDragDrop",
                new DragEventArgs(new DataObject(piece), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Empty(TrackData.Data.TrackItems.TrackItemCollection);
            Assert.DoesNotContain(piece, canvas.Controls.Cast<Control>());
            piece.Dispose();   // the speedo's polling thread ends with it
            form.Dispose();
        }

        [Fact]
        public void ScrolledDesignCanvas_ReportsEachAxisUnderItsOwnName()
        {
            var view = new DesignerView { Dock = DockStyle.Fill };
            var form = new Form { ClientSize = new System.Drawing.Size(400, 300) };
            form.Controls.Add(view);
            form.Show();
            view.DrawDesignerTrackElements();
            Find<NumericUpDown>(view, "numColumns").Value = 60;   // wider than the window

            // AutoScrollPosition is set with positive values but reads back negative. Scrolling 50
            // px to the right must therefore give -50 horizontally and 0 vertically.
            Find<DesignCanvasV2>(view, "layoutGrid1").AutoScrollPosition = new System.Drawing.Point(50, 0);

            // Each axis is checked under its own property, so swapping horizontal and vertical
            // would fail here.
            Assert.Equal(-50, view.HorizontalScrollPosition);
            Assert.Equal(0, view.VerticalScrollPosition);
            form.Dispose();
        }

        [Fact]
        public void ChangingColumnsAndShowingAddresses_RedrawsDesignCanvas()
        {
            PlacedTurnout(1, 1, 7);
            var view = new DesignerView();
            view.DrawDesignerTrackElements();
            var canvas = Find<DesignCanvasV2>(view, "layoutGrid1");

            // With 30 columns, panel1 must be 30 times ElementWidth wide.
            Find<NumericUpDown>(view, "numColumns").Value = 30;
            // The click must switch on ShowTrackParameters. The turnout placed at address 7, in
            // its initial state 1, then shows 7/1.
            Raise(Find<CheckBox>(view, "chkShowAddresses"), "OnClick", EventArgs.Empty);

            Assert.Equal(30 * TrackData.Data.Dimensions.ElementWidth, Find<Panel>(canvas, "panel1").Width);
            Assert.True(TrackData.Data.ShowTrackParameters);
            Assert.Equal("7/1", Find<Label>(canvas.Controls.OfType<DynamicTrackElement>().Single(), "lblAddress1").Text);
        }

        [Fact]
        public void WipeClean_EmptiesLayoutAndCanvas()
        {
            PlacedTurnout(1, 1, 7);
            var view = new DesignerView();
            view.DrawDesignerTrackElements();

            // The broker's designer view is taken to be the view built above. After both calls the
            // data and that view's canvas must hold no pieces.
            Broker.GetDesignerView().DeleteCanvas();
            Broker.ResetCanvases();

            Assert.Empty(TrackData.Data.TrackItems.TrackItemCollection);
            Assert.Empty(Find<DesignCanvasV2>(view, "layoutGrid1").Controls.OfType<BaseTrackGUIElement>());
        }

        [Fact]
        public void RedrawingDesignCanvas_DoesNotAddLegendAgain()
        {
            TrackData.Data.TrackItems.Insert(new PersistentDynamicTrackItem(new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.Legend),
                new Orientation(), new ElementPanelCoordinates(1, 1, true)));
            var canvas = new DesignCanvasV2();

            // Drawing twice over the same data must still leave exactly one legend element.
            canvas.DrawTrackElements(DesignCanvasV2.GridType.DesignerGrid);
            canvas.DrawTrackElements(DesignCanvasV2.GridType.DesignerGrid);

            Assert.Single(canvas.Controls.OfType<LegendTrackElement>());
        }

        [Fact]
        public void CommandStringRequest_LeavesPointStateAlone()
        {
            var dte = PlacedTurnout(1, 1, 12);

            // ReturnCommandString mode builds the token from address 12 and the requested state 2.
            // The state is not applied, so State1 stays at its initial 1.
            string token = dte.SetState1(new DynamicState(2), DynamicTrackElement.ChangeStateMode.ReturnCommandString);

            Assert.Equal("12/2", token);
            Assert.Equal(1, dte.State1.Value);
        }
    }
}
