using System;
using System.Collections.Generic;
using System.Linq;

using track_diagram.GUI;

namespace track_diagram
{
    /// <summary>
    /// Class representing a linked list structure whereby each 
    /// node contains knowledge of its preceeding and proceeding nodes.
    /// </summary>
    public class RouteLinkedList
    {
        #region Private Class Members

        /// <summary>
        /// List of route links.
        /// </summary>
        private List<RouteLink> m_route_list = null;

        /// <summary>
        /// First link in the route.
        /// </summary>
        private RouteLink m_first_link = null;

        /// <summary>
        /// Last link in the route.
        /// </summary>
        private RouteLink m_last_link = null;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RouteLinkedList()
        {
            // Create new route links list.
            m_route_list = new List<RouteLink>();

            // First and last links are NULL.
            m_first_link = null;
            m_last_link = null;
        }

        /// <summary>
        /// Constructor with initial route link.
        /// </summary>
        /// <param name="_link">Initial route link.</param>
        public RouteLinkedList(RouteLink _link)
        {
            // Create new route links list.
            m_route_list = new List<RouteLink>();
            // The one link passed in is both first and last, so AttachPrevious and AttachNext can
            // extend from it straight away.
            m_route_list.Add(_link);

            // First and last links the same.
            m_first_link = _link;
            m_last_link = _link;
        }

        /// <summary>
        /// Constructor with initial gui item.
        /// </summary>
        /// <param name="_guiElem">Initial gui element.</param>
        public RouteLinkedList(BaseTrackGUIElement _guiElem)
        {
            // Create initial route link from gui element.
            RouteLink newRouteLink = new RouteLink(_guiElem);
            // The link built from the GUI element is the only member, and both ends of the chain.
            m_route_list = new List<RouteLink>();
            m_route_list.Add(newRouteLink);

            // First and last links the same.
            m_first_link = newRouteLink;
            m_last_link = newRouteLink;
        }

        /// <summary>
        /// Member access to route list.
        /// </summary>
        public List<RouteLink> RouteList
        {
            // This hands out the live list, so callers can change it directly. Setting it swaps
            // the list but leaves FirstLink and LastLink as they were.
            get { return m_route_list; }
            set { m_route_list = value; }
        }

        /// <summary>
        /// Add route link.
        /// </summary>
        /// <param name="_link">Route link to be added.</param>
        public void AddRouteLink(RouteLink _link)
        {
            // A link may be held only once. Adding one that Contains already finds throws instead
            // of being ignored.
            if (!this.RouteList.Contains(_link))
            {
                this.RouteList.Add(_link);
            }
            else
            {
                throw new Exception("Routelink " + _link.ToString() + " already in linked list");
            }
        }

        /// <summary>
        /// Add list of route links.
        /// </summary>
        /// <param name="_links"></param>
        public void AddRouteLinks(RouteLinkedList _links)
        {
            // Links are added in the other list's order. If one of them is already here, the
            // exception stops the loop, and links added before it stay in this list.
            foreach (RouteLink routeLink in _links.RouteList)
            {
                this.AddRouteLink(routeLink);
            }
        }

        /// <summary>
        /// Add a routelink by reference.
        /// </summary>
        /// <param name="_pref">The preceeding RouteLink.</param>
        /// <param name="_next">The proceeding RouteLink.</param>
        /// <param name="_trackEl">The gui element to be referenced by this link.</param>
        public void AddRouteLink(RouteLink _pref, RouteLink _next, BaseTrackGUIElement _trackEl)
        {
            // Create a new route link
            RouteLink newLink = new RouteLink(_pref, _next, _trackEl);

            // Add this link to list of links.
            this.AddRouteLink(newLink);
        }

        /// <summary>
        /// Add a routelink by reference.
        /// </summary>
        /// <param name="_pref">The preceeding RouteLink.</param>
        /// <param name="_next">The proceeding RouteLink.</param>
        public void AddRouteLink(RouteLink _pref, RouteLink _next)
        {
            // Create a new route link
            RouteLink newLink = new RouteLink(_pref, _next, null);

            // Add this link to list of links.
            this.AddRouteLink(newLink);
        }

        /// <summary>
        /// Count of the number of route links.
        /// </summary>
        public int Count
        {
            get
            {
                // The list is null only if a caller sets RouteList to null. That case counts as an
                // empty route.
                if (this.RouteList != null)
                {
                    return this.RouteList.Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Member access to first link.
        /// </summary>
        public RouteLink FirstLink
        {
            get { return m_first_link; }
        }

        /// <summary>
        /// Member access to last link.
        /// </summary>
        public RouteLink LastLink
        {
            get { return m_last_link; }
        }
        
        /// <summary>
        /// Attach new route link to the begining of this list.
        /// </summary>
        /// <param name="_prev"></param>
        public void AttachPrevious(RouteLink _prev)
        {
            // Make sure first link has been set.
            if (this.m_first_link != null)
            {
                // Add to list.
                AddRouteLink(_prev);

                // Now make the connection, both ways.
                this.m_first_link.AttachPrevious(_prev);
                _prev.AttachNext(this.m_first_link);

                // Update first link.
                this.m_first_link = _prev;
            }
        }

        /// <summary>
        /// Attach a new route link to the begining of this list.
        /// </summary>
        /// <param name="_prevTrackElem">The track item to be encapsulated in this link.</param>
        public void AttachPrevious(BaseTrackGUIElement _prevTrackElem)
        {
            // Make sure first link has been set.
            if (this.m_first_link != null)
            {
                // Create route link.
                RouteLink newLink = new RouteLink(_prevTrackElem);

                // Add to list.
                AddRouteLink(newLink);

                // Now make the connection, both ways.
                this.m_first_link.AttachPrevious(newLink);
                newLink.AttachNext(this.m_first_link);

                // Update first link.
                this.m_first_link = newLink;
            }
        }

        /// <summary>
        /// Attach new route link to the end of this list.
        /// </summary>
        /// <param name="_next"></param>
        public void AttachNext(RouteLink _next)
        {
            // Make sure last link has been set.
            if (this.m_last_link != null)
            {
                // Add to list.
                AddRouteLink(_next);

                // Now make the connection, both ways.
                this.m_last_link.AttachNext(_next);
                _next.AttachPrevious(this.m_last_link);

                // Update last link.
                this.m_last_link = _next;
            }
        }

        /// <summary>
        /// Attach a previous route link to this link.  The previous links is itteslf
        /// a linked list.  This function handles attaching a linked list.
        /// </summary>
        /// <param name="_prev">The linked list to be attached ot the beginning of this link.</param>
        public void AttachPrevious(RouteLinkedList _prev)
        {
            // Can only attach if the first link is set.
            if ((this.m_first_link != null) && (_prev != null))
            {
                // Do connection, both ways.
                this.m_first_link.AttachPrevious(_prev.LastLink);
                _prev.LastLink.AttachNext(this.m_first_link);

                // Update this links first node.
                this.m_first_link = _prev.FirstLink;

                // Now update route list ---------
                this.CopyRouteLinksHelper(_prev);
            }
            else if ((this.m_first_link == null) && (_prev != null))  // special case when attaching on to emmpty list
            {
                // Update this links first node.
                this.m_first_link = _prev.FirstLink;
                this.m_last_link = _prev.LastLink;

                // Now update route list ---------
                this.CopyRouteLinksHelper(_prev);
            }

            // A null list matches neither branch, so nothing is attached.
            return;
        }

        /// <summary>
        /// Attach a next route link to this link.  The next links is itself
        /// a linked list.  This function handles attaching a linked list to the end
        /// of an existing list.
        /// </summary>
        /// <param name="_next">The linked list to be attached ot the end of this link.</param>
        public void AttachNext(RouteLinkedList _next)
        {
            // Can only attach if the last link is set.
            if ((this.m_last_link != null) && (_next != null))
            {
                // Do connection, both ways.
                this.m_last_link.AttachNext(_next.FirstLink);
                _next.FirstLink.AttachPrevious(this.m_last_link);

                // Update this links last node.
                this.m_last_link = _next.LastLink;

                // Now update route list ---------
                this.CopyRouteLinksHelper(_next);
            }
            else if ((this.m_last_link == null) && (_next != null))  // special case when attaching on to emmpty list
            {
                // Update this links last node.
                this.m_last_link = _next.LastLink;
                this.m_first_link = _next.FirstLink;

                // Now update route list ---------
                this.CopyRouteLinksHelper(_next);
            }
        }

        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Helper function to copy links from one linked list to the one of concern.
        /// </summary>
        /// <param name="_list">Linked list from which to copy.</param>
        private void CopyRouteLinksHelper(RouteLinkedList _list)
        {
            // A null or empty source adds nothing and does not throw.
            if (_list != null)
            {
               if ( _list.Count > 0 )
               {
                   foreach (var routeLink in _list.RouteList)
                   {
                       // Each link goes through the duplicate check. If a link is already here,
                       // the copy stops partway and the links copied so far remain.
                       this.AddRouteLink(routeLink);
                   }
               }
            }

            return;
        }

        #endregion
    }
}
