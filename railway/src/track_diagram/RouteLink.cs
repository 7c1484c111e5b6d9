using System;
using track_diagram.GUI;

namespace track_diagram
{
  // efficient storage of information for linked items
  // and for generating autolocking=> String of routeTrackItem which is documentation of set commands for setting the route
  public class RouteLink
  {
    // 'next' is next element for forwards links, previous for 'next' links
    RouteLink m_previous = null;   // previous element for forwards links, next for previous links
    /// <summary>
    /// A null NextLink or PreviousLink marks the end of the chain.
    /// </summary>
    RouteLink m_next = null;

    BaseTrackGUIElement m_track_element;

    #region constructor
    public RouteLink()
    { }

    /// <summary>
    /// The parameter order is previous, then next.
    /// </summary>
    public RouteLink(RouteLink _prev, RouteLink _next, BaseTrackGUIElement _track)
    {
      NextLink = _next;
      PreviousLink = _prev;
      TrackItem = _track;
    }
    /// <summary>
    /// Creates a link not yet joined to any other.
    /// </summary>
    public RouteLink(BaseTrackGUIElement _track)
    {
      NextLink = null;
      PreviousLink = null;
      TrackItem = _track;
    }
    #endregion

    #region accessors
    public RouteLink PreviousLink
    {
      get { return m_previous; }
      set { m_previous = value; }
    }
    public RouteLink NextLink
    {
      get { return m_next; }
      set { m_next = value; }
    }
    public BaseTrackGUIElement TrackItem
    {
      get { return m_track_element; }
      set { m_track_element = value; }
    }

    #endregion

    /// <summary>
    /// Sets only this side. The other link is not updated, so a two-way chain needs both calls.
    /// </summary>
    public void AttachPrevious(RouteLink _prev)
    {
      this.PreviousLink = _prev;
    }
    public void AttachNext(RouteLink _next)
    {
      this.NextLink = _next;
    }
  }  // RouteLink
} // namespace track_diagram
