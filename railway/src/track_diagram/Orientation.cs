/*
 * Stores an element's rotation as a compass point (default E) and its direction (default
 * RightToLeft). It maps entry and exit compass points through that orientation: rotate first, then
 * mirror horizontally when the direction is RightToLeft. OrientateIconImage applies the matching
 * RotateFlip sequence to a bitmap, with an optional extra 180-degree turn. DeltaXCol and DeltaYRow
 * convert a compass point into the row/col step to the neighbouring cell, using the same axis
 * sense as ElementPanelCoordinates.Translate, where N lowers Y.
 */
using System.Drawing;
using System.Windows.Forms;
using track_diagram;

// handles orientation of track elements for user selection
// methods to convert directional orientation into position, and vice versa
// orientation operations tailored to track's needs 
namespace track_diagram
{
  /// Z is rot, about way icon approaches,  S is dir, left to right v right to left (when rot == E)
  public class Orientation
  {
    // default rotational and directional orientation
    private DirOrientationEnum m_directional_orientation = DirOrientationEnum.RightToLeft;
    /// <summary>
    /// E is the unrotated orientation: TranslatePosition and OrientateIconImage leave LeftToRight
    /// with E unchanged.
    /// </summary>
    private CompassPointEnum m_rotational_orientation = CompassPointEnum.E;

    #region constructors
    // default constructors
    public Orientation(DirOrientationEnum _dir, CompassPointEnum _rot)
    {
      RotOrientation = _rot;
      DirOrientation = _dir;
    }
    public Orientation()
    {
    }
    #endregion

    #region accessors

    public CompassPointEnum RotOrientation
    {
      get { return m_rotational_orientation; }
      set { m_rotational_orientation = value; }
    }

    public DirOrientationEnum DirOrientation
    {
      get { return m_directional_orientation; }
      set { m_directional_orientation = value; }
    }

    #endregion

    /// bitmap operation, not used currently as manually drawn icons do a better job
    public Bitmap OrientateIconImage(Bitmap bm, bool _enableFlip180)
    {
      // Alters the bitmap in place and returns the same instance; a null bitmap passes through.
      // Only the four cardinal rotations are handled, so diagonal values leave it untouched.
      if (bm != null)
      {
        if (DirOrientation == DirOrientationEnum.LeftToRight)
        {
          switch (RotOrientation)
          {
            case CompassPointEnum.E:// do nothing
              break;
            case CompassPointEnum.N:
              // 270 degrees clockwise turns east-facing artwork to face north, matching
              // RotatePosition270 for entry/exit points.
              bm.RotateFlip(RotateFlipType.Rotate270FlipNone);
              break;
            case CompassPointEnum.W:
              bm.RotateFlip(RotateFlipType.Rotate180FlipNone);
              break;
            case CompassPointEnum.S:
              bm.RotateFlip(RotateFlipType.Rotate90FlipNone);
              break;
          }
        }
        else // must be right to left
        {
          switch (RotOrientation)
          {
            case CompassPointEnum.E:
              // Every RightToLeft case applies the rotation and then a horizontal flip, matching
              // FlipHorizontal applied after the rotation in TranslatePosition.
              bm.RotateFlip(RotateFlipType.RotateNoneFlipX);
              break;
            case CompassPointEnum.N:
              bm.RotateFlip(RotateFlipType.Rotate270FlipX);
              break;
            case CompassPointEnum.W:
              bm.RotateFlip(RotateFlipType.Rotate180FlipX);
              break;
            case CompassPointEnum.S:
              bm.RotateFlip(RotateFlipType.Rotate90FlipX);
              break;
          }
        }
      }

      // operate grid flip 180 setting - flips any FIXED element orientation which 
      // is fixed in its database but needs to be animated OpkGrid180, 
      // used only for bitmapped icons since DX handles manually drawn icons
      if (bm != null && _enableFlip180 && TrackData.Data.FlipOperateGrid180)
      {
        // Applied only when the caller allows it and the global FlipOperateGrid180 setting is on,
        // on top of any orientation already applied.
        bm.RotateFlip(RotateFlipType.Rotate180FlipNone);
      }
      return bm;
    }

    // translate the position of entry/exit (these use compass point alphabet)
    public CompassPointEnum TranslatePosition(CompassPointEnum _initialPosition)
    {
      // Example: LeftToRight rotated N turns E into N via RotatePosition270; RightToLeft rotated E
      // turns E into W. Rotation values other than the four cardinals return the input unchanged,
      // with no flip even for RightToLeft.
      CompassPointEnum result = _initialPosition;
      if (DirOrientation == DirOrientationEnum.LeftToRight)
      {
        switch (RotOrientation)
        {
          case CompassPointEnum.E:
            result = _initialPosition;
            break;
          case CompassPointEnum.N:
            result = RotatePosition270(_initialPosition);
            break;
          case CompassPointEnum.W:
            result = RotatePosition180(_initialPosition);
            break;
          case CompassPointEnum.S:
            result = RotatePosition90(_initialPosition);
            break;
        }
      }
      else // right to left
      {
        switch (RotOrientation)
        {
          case CompassPointEnum.E:
            result = FlipHorizontal(_initialPosition);
            break;
          case CompassPointEnum.N:
            result = FlipHorizontal(RotatePosition270(_initialPosition));
            break;
          case CompassPointEnum.W:
            result = FlipHorizontal(RotatePosition180(_initialPosition));
            break;
          case CompassPointEnum.S:
            result = FlipHorizontal(RotatePosition90(_initialPosition));
            break;
        }
      }
      return result;
    }

    public TrackItemEntryExit TranslatePosition(TrackItemEntryExit _initialPositions)
    {
      // Works on a new object built by the copy constructor; the argument's entry and exit points
      // are not reassigned.
      TrackItemEntryExit result = new TrackItemEntryExit(_initialPositions);
      result.EntryPoint = TranslatePosition(result.EntryPoint);
      result.ExitPoint = TranslatePosition(result.ExitPoint);
      return result;
    }

    #region operations on entry and exit positions by 90,180 or 270 degrees
    // relational operation - for entry/exit location
    public CompassPointEnum RotatePosition90(CompassPointEnum _initialPosition)
    {
      // Clockwise quarter turn: N to E, E to S, S to W, W to N, with diagonals moving the same
      // way. NULL comes back unchanged.
      CompassPointEnum result = _initialPosition;
      switch (_initialPosition)
      {
        case CompassPointEnum.N:
          result = CompassPointEnum.E;
          break;
        case CompassPointEnum.S:
          result = CompassPointEnum.W;
          break;
        case CompassPointEnum.E:
          result = CompassPointEnum.S;
          break;
        case CompassPointEnum.W:
          result = CompassPointEnum.N;
          break;
        case CompassPointEnum.NE:
          result = CompassPointEnum.SE;
          break;
        case CompassPointEnum.NW:
          result = CompassPointEnum.NE;
          break;
        case CompassPointEnum.SE:
          result = CompassPointEnum.SW;
          break;
        case CompassPointEnum.SW:
          result = CompassPointEnum.NW;
          break;
      }
      return result;
    }
    // relational operation - for entry/exit location
    public CompassPointEnum RotatePosition270(CompassPointEnum _initialPosition)
    {
      // Counter-clockwise quarter turn, the inverse of RotatePosition90: applying one then the
      // other returns the starting point.
      CompassPointEnum result = _initialPosition;
      switch (_initialPosition)
      {
        case CompassPointEnum.N:
          result = CompassPointEnum.W;
          break;
        case CompassPointEnum.S:
          result = CompassPointEnum.E;
          break;
        case CompassPointEnum.E:
          result = CompassPointEnum.N;
          break;
        case CompassPointEnum.W:
          result = CompassPointEnum.S;
          break;
        case CompassPointEnum.NE:
          result = CompassPointEnum.NW;
          break;
        case CompassPointEnum.NW:
          result = CompassPointEnum.SW;
          break;
        case CompassPointEnum.SE:
          result = CompassPointEnum.NE;
          break;
        case CompassPointEnum.SW:
          result = CompassPointEnum.SE;
          break;
      }
      return result;
    }
    // relational operation - for entry/exit location
    public CompassPointEnum RotatePosition180(CompassPointEnum _initialPosition)
    {
      // Maps each point to its opposite, so applying it twice returns the input.
      CompassPointEnum result = _initialPosition;
      switch (_initialPosition)
      {
        case CompassPointEnum.N:
          result = CompassPointEnum.S;
          break;
        case CompassPointEnum.S:
          result = CompassPointEnum.N;
          break;
        case CompassPointEnum.E:
          result = CompassPointEnum.W;
          break;
        case CompassPointEnum.W:
          result = CompassPointEnum.E;
          break;
        case CompassPointEnum.NE:
          result = CompassPointEnum.SW;
          break;
        case CompassPointEnum.NW:
          result = CompassPointEnum.SE;
          break;
        case CompassPointEnum.SE:
          result = CompassPointEnum.NW;
          break;
        case CompassPointEnum.SW:
          result = CompassPointEnum.NE;
          break;
      }
      return result;
    }

    #endregion

    #region FlipHorizontal/Vertical

    public CompassPointEnum FlipHorizontal(CompassPointEnum _initialPosition)
    {
      // Mirrors across the vertical axis: E and W swap, N and S stay put.
      CompassPointEnum result = _initialPosition;
      switch (_initialPosition)
      {
        case CompassPointEnum.N:
          result = CompassPointEnum.N;
          break;
        case CompassPointEnum.S:
          result = CompassPointEnum.S;
          break;
        case CompassPointEnum.E:
          result = CompassPointEnum.W;
          break;
        case CompassPointEnum.W:
          result = CompassPointEnum.E;
          break;
        case CompassPointEnum.NE:
          result = CompassPointEnum.NW;
          break;
        case CompassPointEnum.NW:
          result = CompassPointEnum.NE;
          break;
        case CompassPointEnum.SE:
          result = CompassPointEnum.SW;
          break;
        case CompassPointEnum.SW:
          result = CompassPointEnum.SE;
          break;
      }
      return result;
    }
    public CompassPointEnum FlipVertical(CompassPointEnum _initialPosition)
    {
      // Mirrors across the horizontal axis: N and S swap, E and W stay put. TranslatePosition does
      // not use it.
      CompassPointEnum result = _initialPosition;
      switch (_initialPosition)
      {
        case CompassPointEnum.N:
          result = CompassPointEnum.S;
          break;
        case CompassPointEnum.S:
          result = CompassPointEnum.N;
          break;
        case CompassPointEnum.E:
          result = CompassPointEnum.E;
          break;
        case CompassPointEnum.W:
          result = CompassPointEnum.W;
          break;
        case CompassPointEnum.NE:
          result = CompassPointEnum.SE;
          break;
        case CompassPointEnum.NW:
          result = CompassPointEnum.SW;
          break;
        case CompassPointEnum.SE:
          result = CompassPointEnum.NE;
          break;
        case CompassPointEnum.SW:
          result = CompassPointEnum.NW;
          break;
      }
      return result;
    }
    #endregion

    // delta x row/col for translation between grid elements needed to navigate route map
    // translates a compass pointEnum into a row/col delta
    public int DeltaXCol(CompassPointEnum _initialPosition)
    {
      // Column step to the neighbouring cell: west-side points give -1, east-side points give +1,
      // and N, S and NULL give 0.
      switch (_initialPosition)
      {
        case CompassPointEnum.W:
        case CompassPointEnum.NW:
        case CompassPointEnum.SW:
          return -1;
        case CompassPointEnum.N:
        case CompassPointEnum.S:
        case CompassPointEnum.NULL:
          return 0;
        case CompassPointEnum.E:
        case CompassPointEnum.NE:
        case CompassPointEnum.SE:
          return 1;
        default:
          return 0;
      }
    }
    /// <summary>
    /// Row step, with north as -1 because rows grow downward; combined with DeltaXCol, NE gives
    /// column +1 and row -1.
    /// </summary>
    public int DeltaYRow(CompassPointEnum _initialPosition)
    {
      switch (_initialPosition)
      {
        case CompassPointEnum.N:
        case CompassPointEnum.NW:
        case CompassPointEnum.NE:
          return -1;
        case CompassPointEnum.E:
        case CompassPointEnum.W:
        case CompassPointEnum.NULL:
          return 0;
        case CompassPointEnum.S:
        case CompassPointEnum.SW:
        case CompassPointEnum.SE:
          return 1;
        default:
          return 0;
      }
    }

  }  //  Orientation
}
