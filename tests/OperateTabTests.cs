/*
 * Lays a small track layout on an operate canvas shown in a form, then checks what clicks, drops,
 * routes, fast keys and tokens produce. Most checks look for TrackEvents left in
 * ThreadedEventQueue.queue by the queue that the constructor registers. DrawLayout inserts the
 * pieces into TrackData.Data and draws the operational grid, after which At finds each piece's GUI
 * element by column and row. Protected On… handlers are invoked through reflection. PumpUntil
 * waits on the message loop for train-indicator changes.
 */
using System;
using System.Diagnostics;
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
    /// Operate tab: a small layout drawn on a real operate canvas. Row 2 runs D A T B from west to
    /// east (straights, T a turnout at address 10); the turnout's branch leads NE to the piece at
    /// column 3, row 1; a two-aspect signal at address 20 sits at column 5, and a fast-key piece for
    /// key 1 at column 6, row 0.
    /// </summary>
    [Collection("Globals.Data")]
    public class OperateTabTests : IDisposable
    {
        private readonly Form m_form = new Form { Width = 400, Height = 300 };
        private readonly OperateCanvas m_canvas = new OperateCanvas { Dock = DockStyle.Fill };

        public OperateTabTests()
        {
            Globals.Data = new PersistentStorage();
            TrackData.Data = new TrackDiagramData { EnableStore = false };
            // an empty queue, not running, catches the events sent
            Broker.RegisterThreadedEventQueue(new ThreadedEventQueue());
            m_form.Controls.Add(m_canvas);
            m_form.Show();
        }

        /// <summary>
        /// The operate view is cleared as well, because the indicator tests register the canvas
        /// with the broker.
        /// </summary>
        public void Dispose()
        {
            Broker.RegisterOperateView(null);
            Broker.RegisterThreadedEventQueue(null);
            m_form.Dispose();
        }

        /// <summary>
        /// One eastward orientation shared by every straight and every dynamic piece.
        /// </summary>
        private static readonly Orientation East = new Orientation(DirOrientationEnum.LeftToRight, CompassPointEnum.E);

        private static void Passive(PassiveTrackItemType.P_TypeEnum _type, int _col, int _row, Orientation _orient)
        {
            // Parameters arrive column first but are passed to ElementPanelCoordinates row first.
            // Each passive piece is marked as a BlockElement before it is inserted.
            var type = new PassiveTrackItemType(_type) { BlockType = BlockTypeEnum.BlockElement };
            TrackData.Data.TrackItems.Insert(new PersistentPassiveTrackItem(type, _orient, new ElementPanelCoordinates(_row, _col, true)));
        }

        private static void Dynamic(DynamicTrackItemType.D_TypeEnum _type, int _col, int _row, int _address)
        {
            // The single address is the accessory address for the turnout (10) and the signal
            // (20), and the key number for the fast-key piece (1).
            var item = new PersistentDynamicTrackItem(new DynamicTrackItemType(_type), East, new ElementPanelCoordinates(_row, _col, true));
            item.Address1CodeAsInt = _address;
            TrackData.Data.TrackItems.Insert(item);
        }

        /// <summary>Lays out the pieces; the branch piece is a diagonal joined to the turnout, or
        /// a straight lying beside it unjoined.</summary>
        private void DrawLayout(bool _joinedBranch)
        {
            Passive(PassiveTrackItemType.P_TypeEnum.Straight, 0, 2, East);
            Passive(PassiveTrackItemType.P_TypeEnum.Straight, 1, 2, East);
            Dynamic(DynamicTrackItemType.D_TypeEnum.Turnout, 2, 2, 10);
            Passive(PassiveTrackItemType.P_TypeEnum.Straight, 3, 2, East);
            Dynamic(DynamicTrackItemType.D_TypeEnum.Lights2Aspect, 5, 2, 20);
            Dynamic(DynamicTrackItemType.D_TypeEnum.FastKey, 6, 0, 1);
            // When joined, a Diag facing RightToLeft/E at column 3, row 1 meets the turnout's
            // branch. Otherwise a Straight lies there, which the route search must not reach.
            if (_joinedBranch)
                Passive(PassiveTrackItemType.P_TypeEnum.Diag, 3, 1, new Orientation(DirOrientationEnum.RightToLeft, CompassPointEnum.E));
            else
                Passive(PassiveTrackItemType.P_TypeEnum.Straight, 3, 1, East);
            m_canvas.DrawTrackItems(DesignCanvas.GridType.OperationalGrid);
            // Pending messages from creating the controls are handled before the test starts
            // clicking.
            Application.DoEvents();
        }

        /// <summary>
        /// Looks up by column and then row. Every call here comes after DrawLayout has drawn the
        /// canvas.
        /// </summary>
        private static BaseTrackGUIElement At(int _col, int _row) =>
            TrackData.Data.TrackItems.GetTrackItemAtPosition(_col, _row).CorrespondingGuiElement;

        /// <summary>
        /// Checks the registered queue for a TrackEvent carrying the token. Events of other types
        /// are ignored.
        /// </summary>
        private static bool Queued(string _token) =>
            ThreadedEventQueue.queue.OfType<TrackEvent>().Any(e => e.Token == _token);

        private static void Raise(Control _control, string _method, EventArgs _args) =>
            typeof(Control).GetMethod(_method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_control, new object[] { _args });

        [Fact]
        public void ClickingTurnoutAndSignalSendsTheirTrackEvents()
        {
            DrawLayout(true);

            // A left mouse-down at (5, 5) inside each piece. The turnout at address 10 and the
            // signal at address 20 must each queue state 2.
            Raise(At(2, 2), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(At(5, 2), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            Assert.True(Queued("10/2"));
            Assert.True(Queued("20/2"));
        }

        [Fact]
        public void DroppingARouteOnAPieceSetsTheTurnoutAlongIt()
        {
            DrawLayout(true);
            // Keeps the prompt that offers to save the route as a sequence from appearing during
            // the drop.
            railway.GUI.Track_Diagram.Extras.AskToSaveRouteAsSequence.DoNotShow = true;

            // From A at (1, 2) to the branch piece at (3, 1), the route passes through T at (2,
            // 2). T must therefore be set for its branch.
            var route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.PointToPointRoute, At(1, 2), At(3, 1));
            Assert.Equal(new[] { At(1, 2), At(2, 2), At(3, 1) }, route.BlockTrackItems.GuiElements);

            // a right-button drag of piece A dropped on the branch piece
            Raise(At(3, 1), "OnDragDrop", new DragEventArgs(new DataObject(At(1, 2)), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));

            // After the drop the turnout must be in state 2, and 10/2 must be queued.
            Assert.Equal(2, ((DynamicTrackElement)At(2, 2)).State1.Value);
            Assert.True(Queued("10/2"));
        }

        [Fact]
        public void ARouteSavedAsASequenceRunsByName()
        {
            DrawLayout(true);
            var route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.PointToPointRoute, At(1, 2), At(3, 1));

            using (var dialog = new railway.GUI.Track_Diagram.Extras.AskToSaveRouteAsSequence(route))
            {
                dialog.Show();
                // Saved under the name Yard and then run as YARD. The queued 10/2 shows that the
                // route's turnout step ran.
                dialog.Controls["txtName"].Text = "Yard";
                ((Button)dialog.Controls["btnSave"]).PerformClick();
            }
            ThreadedEventQueue.SendRouteSequenceToQueue("YARD");

            Assert.True(Queued("10/2"));
        }

        [Fact]
        public void AFastKeyPieceRunsItsKeysSequence()
        {
            // Key 1 holds a bare token, not a sequence name. Clicking the piece's button must
            // queue it as given.
            Globals.Data.SpeedDials.GetFastKey(1).FastKeyValue = "20/2";
            DrawLayout(true);

            ((railway.GUI.Routes.FastKeyBut)At(6, 0).Controls[0]).PerformClick();

            Assert.True(Queued("20/2"));
        }

        [Fact]
        public void AShiftClickRedrawsTheTurnoutWithoutSendingIt()
        {
            // With parameters shown, the address label carries the address/state text, so the
            // redraw can be checked through it.
            TrackData.Data.ShowTrackParameters = true;
            DrawLayout(true);
            var turnout = (DynamicTrackElement)At(2, 2);

            // the mode DynamicTrackElementMouseDown passes for a Shift+left click
            typeof(DynamicTrackElement).GetMethod("ProcessAdvanceState1", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(turnout, new object[] { DynamicTrackElement.ChangeStateMode.Screen });

            // Screen mode changes only what is drawn. The label reads 10/2, yet no 10/2 event is
            // queued.
            Assert.False(Queued("10/2"));
            Assert.Equal("10/2", turnout.Controls.Find("lblAddress1", true).Single().Text);
        }

        [Fact]
        public void TheLocoIconDroppedOnAStraightPlacesAnIndicator()
        {
            DrawLayout(true);
            var loco = new Locomotive("3", "TANK");
            Globals.Data.LocoFleet.AddLoco(loco);
            Broker.RegisterOperateView(m_canvas);
            var icon = new DataObject(new railway.GUI.Common_Widgets.DragableTrainIcon(loco));
            // A drag entering a straight must offer Copy for the loco icon, or the drop that
            // follows would not be accepted.
            var enter = new DragEventArgs(icon, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);

            Raise(At(1, 2), "OnDragEnter", enter);
            Assert.Equal(DragDropEffects.Copy, enter.Effect);
            Raise(At(1, 2), "OnDragDrop", new DragEventArgs(icon, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            // The indicator appears asynchronously, so messages are pumped until one sits at
            // column 1 or 5 s pass.
            Assert.True(PumpUntil(() => Indicators().Length == 1 && Indicators()[0].Coords.ColPos == 1));
        }

        [Fact]
        public void RouteSearchIgnoresAPieceThatIsNotJoined()
        {
            DrawLayout(false);

            // With an unjoined straight at (3, 1), no route from A reaches it, and RouteFound must
            // be false.
            var route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.PointToPointRoute, At(1, 2), At(3, 1));

            Assert.False(route.RouteFound);
        }

        [Fact]
        public void LinksAndListsAttachedAtEitherEndOfARouteAreJoinedBothWays()
        {
            // Reaching six links requires the null attach to add a link too. The count is the
            // start link, two single links, the null one and one link from each attached list.
            var route = new RouteLinkedList(new RouteLink());
            route.AttachPrevious(new RouteLink());
            route.AttachPrevious((BaseTrackGUIElement)null);
            route.AttachNext(new RouteLink());
            route.AttachNext(new RouteLinkedList(new RouteLink()));
            route.AttachPrevious(new RouteLinkedList(new RouteLink()));

            int forward = 0, back = 0;
            // Counting from both ends checks that the Next and Previous pointers agree across
            // every attach.
            for (RouteLink link = route.FirstLink; link != null; link = link.NextLink) forward++;
            for (RouteLink link = route.LastLink; link != null; link = link.PreviousLink) back++;
            Assert.Equal(6, forward);
            Assert.Equal(6, back);
        }

        [Fact]
        public void CopiedEntryExitLeavesUnusedStatesOpen()
        {
            // a decoupler's passage carries no state, so it stays open when the decoupler is set
            TrackItemEntryExit passage = new TrackItemEntryExitSet().AddEntryExitItem(East, CompassPointEnum.W, CompassPointEnum.E);

            // Both states are 2 and both flags are false. The W-to-E passage must still report
            // open.
            Assert.True(passage.IsEntryExitOpen(new DynamicState(2), new DynamicState(2), false, false));
        }

        [Fact]
        public void BlockAndLayoutWalksHoldEachPieceOnce()
        {
            DrawLayout(true);

            // SignalBlock from A must give only A and then D, the pieces west of the turnout.
            // TransverseRoute walks further, and every piece must appear in it only once.
            var block = new RouteAndBlock(RouteAndBlock.RouteModeEnum.SignalBlock, At(1, 2)).BlockTrackItems.GuiElements;
            var walk = new RouteAndBlock(RouteAndBlock.RouteModeEnum.TransverseRoute, At(1, 2)).BlockTrackItems.GuiElements;

            Assert.Equal(new[] { At(1, 2), At(0, 2) }, block);
            Assert.Equal(walk.Distinct().Count(), walk.Count);
        }

        [Fact]
        public void TrainIndicatorTokensCreateMoveAndRemoveAnIndicator()
        {
            DrawLayout(true);
            Globals.Data.LocoFleet.AddLoco(new Locomotive("3", "TANK"));
            Broker.RegisterOperateView(m_canvas);

            // Processed directly instead of being queued. The first token must make one indicator
            // at column 1. The move token must put it at column 3 on row 2, and the last token
            // must leave none.
            EventFactory.CreateEvent("3TI0/C/2/1").Process(Globals.Data);
            Assert.True(PumpUntil(() => Indicators().Length == 1 && Indicators()[0].Coords.ColPos == 1));

            EventFactory.CreateEvent("3TI0/M/2/3").Process(Globals.Data);
            Assert.True(PumpUntil(() => Indicators().Length == 1 && Indicators()[0].Coords.ColPos == 3));
            Assert.Equal(2, Indicators()[0].Coords.RowPos);

            EventFactory.CreateEvent("3TI0/D/0/0").Process(Globals.Data);
            Assert.True(PumpUntil(() => Indicators().Length == 0));
        }

        /// <summary>
        /// The train indicators currently on the canvas, read afresh on each call.
        /// </summary>
        private TrainIndicatorSquare[] Indicators() => m_canvas.Controls.OfType<TrainIndicatorSquare>().ToArray();

        /// <summary>
        /// Pumps messages every 20 ms for up to 5 s and then returns the final check, so the caller
        /// can assert on it.
        /// </summary>
        private static bool PumpUntil(Func<bool> _done)
        {
            var watch = Stopwatch.StartNew();
            while (!_done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return _done();
        }
    }
}
