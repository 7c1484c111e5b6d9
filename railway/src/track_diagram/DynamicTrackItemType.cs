/*
 * Wraps the kind of a switchable track item (points, turntables, signals, clocks, levers and
 * similar) as a D_TypeEnum, defaulting to Turnout. It always reports the Dynamic classification
 * from the base type, and carries a SuppressSound flag that defaults to false.
 */
namespace track_diagram
{
  public class DynamicTrackItemType : BaseTrackItemType
  {
    #region public enums
    public enum D_TypeEnum
    {
      Turnout, SingleSlip, DoubleSlip, ThreeWay, CrossOver, Turntable4, Turntable5, Turntable6, Turntable7, Turntable8, Semaphor2Aspect, Lights2Aspect,
      Lights4Aspect, Lights3Aspect, Feather, Legend, BRDigitalClock, DxAnalogueClock, Decoupler, TrainIndicator, LeverYel, LeverBlu, LeverRed,
      LeverGrn, LeverGry, SignalMan, RedSignal2Aspect, YelSignal2Aspect, TurnoutDiag, ThreeWayDiag, RedShuntSig, Speedo, FastKey, Toggle, Section
    }
    #endregion

    /// <summary>
    /// Only stored and exposed here; no logic in this class reads it.
    /// </summary>
    bool m_suppressSound = false;

    #region private vars

    D_TypeEnum m_type = D_TypeEnum.Turnout;

    #endregion

    #region constructors

    public DynamicTrackItemType()
    {
    }

    public DynamicTrackItemType(D_TypeEnum _type)
    {
      Value = _type;
    }

    #endregion

    #region public accessors

    public D_TypeEnum Value
    {
      get { return m_type; }
      set { m_type = value; }
    }

    /// <summary>
    /// Fixed for this type whatever the enum value is.
    /// </summary>
    public override ClassificationEnum Classification
    {
      get { return ClassificationEnum.Dynamic; }
    }

    public bool SuppressSound { get => m_suppressSound; set => m_suppressSound = value; }
    #endregion
  }
}
