/*
 * Holds one grid cell's position both as pixel X/Y and as row/col, with the cell size read from
 * TrackData.Data.Dimensions. The constructors and every Translate overload recompute row/col from
 * X/Y by integer division, keeping the two in step. The 180-degree views mirror the position
 * across the whole grid of SizeX by SizeY cells. Setting XPosition or YPosition directly does not
 * update the row/col, so moves should go through Translate.
 */
using System.Windows.Forms;
using System.Drawing;

namespace track_diagram
{
  // Structure to contain coordinates and size settings; used throughout the program.
  public class ElementPanelCoordinates
  {
    #region private vars
    int row_pos;
    int col_pos;

    int y_coord;
    int x_coord;

    int m_width_height;
    DimensionManager.ElementSizeEnum m_element_size_setting;
    #endregion

    #region Constructors
    public ElementPanelCoordinates()
    {
    }
    /// <summary>
    /// Row/col and size are recomputed from the current dimensions rather than copied, so the copy
    /// reflects the current size setting.
    /// </summary>
    public ElementPanelCoordinates(ElementPanelCoordinates _copy)
    {
      XPosition = _copy.XPosition;
      YPosition = _copy.YPosition;
      SetRowColFromXandY(XPosition, YPosition);
      SetSizeParameters();
    }

    // constructor from coords; 
    public ElementPanelCoordinates(int _x, int _y)
    {
      // Snaps to the cell's top-left corner: width 20 and x 47 give 47/20 = 2, so 40. Division
      // truncates toward zero, so x -5 snaps to 0, not -20.
      XPosition = _x / TrackData.Data.Dimensions.ElementWidth * TrackData.Data.Dimensions.ElementWidth;
      YPosition = _y / TrackData.Data.Dimensions.ElementHeight * TrackData.Data.Dimensions.ElementHeight;
      SetRowColFromXandY(XPosition, YPosition);
      SetSizeParameters();
    }

    // constructor from grid; _dummy forces use of row,col; 3rd parameter needed but not used
    public ElementPanelCoordinates(int _row, int _col, bool _dummy)
    {
      // _dummy only separates this overload from the (x, y) one; its value is ignored.
      RowPos = _row;
      ColPos = _col;
      SetXandYfromRowCol(_row, _col);
      SetSizeParameters();
    }

    #endregion

    #region Accessors
    public int ColPos
    {
      set { col_pos = value; }
      get { return col_pos; }
    }
    public int RowPos
    {
      set { row_pos = value; }
      get { return row_pos; }
    }
    /// <summary>
    /// Pixel coordinate; the setter leaves RowPos and ColPos unchanged.
    /// </summary>
    public int XPosition
    {
      set { x_coord = value; }
      get { return x_coord; }
    }
    public int YPosition
    {
      set { y_coord = value; }
      get { return y_coord;  }
    }
    /// <summary>
    /// Taken from ElementWidth, so cells are treated as square; HeightWidthAsSize uses it for both
    /// sides.
    /// </summary>
    public int SizeInPixels
    {
      set { m_width_height = value; }
      get { return m_width_height; }
    }
    public Size HeightWidthAsSize
    {
      get { return new Size(SizeInPixels, SizeInPixels); }
    }
    public DimensionManager.ElementSizeEnum SizeSetting
    {
      set { m_element_size_setting = value; }
      get { return m_element_size_setting; }
    }
    public Point CoordsAsPoint
    {
      get { return new Point(XPosition, YPosition); }
    }
    public Point CoordsAsPointRotated180
    {
      get
      {
        // Uses this object's SizeInPixels: with SizeX 10 and size 20, x_max is 180, so X 40 maps
        // to 140.
        int y_max = (TrackData.Data.SizeY - 1) * SizeInPixels;
        int x_max = (TrackData.Data.SizeX - 1) * SizeInPixels;
        return new Point(x_max - XPosition, y_max - YPosition);
      }
    }
    public ElementPanelCoordinates CoordsRotated180
    {
      get
      {
        int y_max = (TrackData.Data.SizeY - 1) * SizeInPixels;
        int x_max = (TrackData.Data.SizeX - 1) * SizeInPixels;
        // Goes through the (x, y) constructor, so the result is snapped to a cell and its size
        // re-read from the current dimensions.
        return new ElementPanelCoordinates(x_max - XPosition, y_max - YPosition);
      }
    }


    #endregion

    #region construction
    // alter row and col, given new 'Positional' coords
    private void SetRowColFromXandY(int _x, int _y)
    {
      // With y 65 and height 20, RowPos is 3.
      int height = TrackData.Data.Dimensions.ElementHeight;
      int width = TrackData.Data.Dimensions.ElementWidth;
      RowPos = _y / height;
      ColPos = _x / width;
    }
    // set coords from row,col, takes into account grid scale
    private void SetXandYfromRowCol(int _row, int _col)
    {
      int height = TrackData.Data.Dimensions.ElementHeight;
      int width = TrackData.Data.Dimensions.ElementWidth;
      YPosition = height * _row;
      XPosition = width * _col;
    }
    /// <summary>
    /// Width is used for SizeInPixels; the element height is not consulted.
    /// </summary>
    private void SetSizeParameters()
    {
      SizeSetting = TrackData.Data.Dimensions.ElementSizeSetting;
      SizeInPixels = TrackData.Data.Dimensions.ElementWidth;
    }

    #endregion

    // translate - row,col are automatically recalculated
    public void Translate(CompassPointEnum _direction)
    {
      // Moves one cell; diagonals change both axes. Any other value, such as NULL, leaves the
      // position unchanged, but row/col are still recomputed.
      switch (_direction)
      {
        case CompassPointEnum.N:
          YPosition -= SizeInPixels;
          break;
        case CompassPointEnum.S:
          YPosition += SizeInPixels;
          break;
        case CompassPointEnum.E:
          XPosition += SizeInPixels;
          break;
        case CompassPointEnum.W:
          XPosition -= SizeInPixels;
          break;
        case CompassPointEnum.NE:
          YPosition -= SizeInPixels;
          XPosition += SizeInPixels;
          break;
        case CompassPointEnum.NW:
          YPosition -= SizeInPixels;
          XPosition -= SizeInPixels;
          break;
        case CompassPointEnum.SE:
          YPosition += SizeInPixels;
          XPosition += SizeInPixels;
          break;
        case CompassPointEnum.SW:
          YPosition += SizeInPixels;
          XPosition -= SizeInPixels;
          break;
      }
      SetRowColFromXandY(XPosition, YPosition);
    }

    // translates and recalculates the row,col
    public void Translate(int _xColDelta, int _yRowDelta)
    {
      // Deltas are pixels and are not snapped, so a delta that is not a multiple of the cell size
      // leaves X/Y off-grid while row/col truncate.
      XPosition += _xColDelta;
      YPosition += _yRowDelta;
      SetRowColFromXandY(XPosition, YPosition);
    }

    // translate by n units in a given compass direction
    public void Translate(CompassPointEnum _direction, int _n)
    {
      // A negative _n moves in the opposite direction.
      int units = _n * SizeInPixels;
      switch (_direction)
      {
        case CompassPointEnum.N:
          YPosition -= units;
          break;
        case CompassPointEnum.S:
          YPosition += units;
          break;
        case CompassPointEnum.E:
          XPosition += units;
          break;
        case CompassPointEnum.W:
          XPosition -= units;
          break;
        case CompassPointEnum.NE:
          YPosition -= units;
          XPosition += units;
          break;
        case CompassPointEnum.NW:
          YPosition -= units;
          XPosition -= units;
          break;
        case CompassPointEnum.SE:
          YPosition += units;
          XPosition += units;
          break;
        case CompassPointEnum.SW:
          YPosition += units;
          XPosition -= units;
          break;
      }
      SetRowColFromXandY(XPosition, YPosition);
    }

    public bool HasSameRowColPosition(ElementPanelCoordinates _compare)
    {
      // Only row/col are compared; pixel positions within the same cell may differ.
      return (RowPos == _compare.RowPos && ColPos == _compare.ColPos);
    }

    public override string ToString()
    {
      return "[Col:" + ColPos + " Row:" + RowPos + "]";
    }
  }  //  ElementPanelCoordinates
}
