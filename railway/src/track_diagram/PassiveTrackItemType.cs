/*
 * Wraps the shape of a fixed, non-switching track piece as a P_TypeEnum, defaulting to Straight.
 * It always reports the Passive classification, the fixed counterpart to DynamicTrackItemType's
 * Dynamic.
 */
using System;

namespace track_diagram
{
  public class PassiveTrackItemType : BaseTrackItemType
  {
    #region enums
    public enum P_TypeEnum
    {
      Straight, Diag, Curve, SharpCurve, Buffer, Platform, PlatformEnd, Turnout, DoubleSlip, CrossOver, UniStraight, Bridge, Bridge2, BufferDiag, Nothing
    }
    #endregion

    #region private vars

    P_TypeEnum m_type = P_TypeEnum.Straight;

    #endregion

    #region constructors

    public PassiveTrackItemType()
    {
    }

    public PassiveTrackItemType(P_TypeEnum _type)
    {
      Value = _type;
    }

    #endregion

    #region public accessors
    // Get and Set
    public P_TypeEnum Value
    {
      get { return m_type; }
      set { m_type = value; }
    }

    /// <summary>
    /// Fixed for this type, independent of the enum value.
    /// </summary>
    public override ClassificationEnum Classification
    {
      get { return ClassificationEnum.Passive; }
    }

    #endregion
  }
}
