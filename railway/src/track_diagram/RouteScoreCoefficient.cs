using System;
using System.Windows.Forms;

using track_diagram.GUI;

namespace track_diagram
{
    /// <summary>
    /// Class representing a route score, used to baseline routes instead of boolean.
    /// Routes are based on several criteria.
    /// </summary>
    public class RouteScoreCoefficient
    {
        #region Live Parameters
        /// <summary>
        /// GetScore turns each method into one integer where lower is better. BetterThan relies on
        /// that.
        /// </summary>
        public enum ScoringMethodEnum
        {
            ShortestDistance = 0,
            LongestDistance = 1,
            LeastChanges = 2,
            LeastPoints = 3
        }

        /// <summary>
        /// Mechanism by which to score a particular route.
        /// </summary>
        private ScoringMethodEnum m_scoring_method = ScoringMethodEnum.ShortestDistance;

        /// <summary>
        /// Number of non-point elements along the route.
        /// </summary>
        private int m_number_nonpoint_elements = 0;

        /// <summary>
        /// Number of point elements along the route.
        /// </summary>
        private int m_number_point_elements = 0;

        /// <summary>
        /// Points needing changing along the proposed route.
        /// </summary>
        private int m_points_needing_changing = 0;

        /// <summary>
        ///  Flag to indicate that this route is reset and valid.
        /// </summary>
        private bool m_valid_route_Score = false;
        #endregion

        #region Methods

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RouteScoreCoefficient()
        {
            // Default scoring method is distance.
            this.ScoringMethod = ScoringMethodEnum.ShortestDistance;

            // A new score starts out invalid. BetterThan never prefers an invalid score, and any
            // valid score beats an invalid one.
            this.ValidRouteScore = false;
        }

        /// <summary>
        /// Overloaded constructor for specific scoring methods.
        /// </summary>
        /// <param name="_method">The scoring method to be used.</param>
        public RouteScoreCoefficient( ScoringMethodEnum _method )
        {
            // Set scoring method.
            this.ScoringMethod = _method;

            this.ValidRouteScore = false;
        }

        /// <summary>
        /// Scoring method for this route.
        /// </summary>
        public ScoringMethodEnum ScoringMethod
        {
            get { return m_scoring_method; }
            set { m_scoring_method = value; }
        }

        /// <summary>
        /// Number of non-point elements in this route.
        /// </summary>
        public int NumberOfNonPointElements
        {
            get { return m_number_nonpoint_elements; }
            set { m_number_nonpoint_elements = value; }
        }

        /// <summary>
        /// Number of point items in this route.
        /// </summary>
        public int NumberOfPoints
        {
            get { return m_number_point_elements; }
            set { m_number_point_elements = value; }
        }

        /// <summary>
        /// Number of points needing changing in this route.
        /// </summary>
        public int PointsNeedingChanging
        {
            get { return m_points_needing_changing; }
            set { m_points_needing_changing = value; }
        }

        /// <summary>
        /// Flag indicating if this route is valid.
        /// </summary>
        public bool ValidRouteScore
        {
            get { return m_valid_route_Score; }
            set { m_valid_route_Score = value; }
        }

        /// <summary>
        /// Update this routes score.
        /// </summary>
        /// <param name="_guiItem">New track item added to the route.</param>
        /// <param name="_link">Entry and exit states of the new item.</param>
        public void UpdateScore(BaseTrackGUIElement _guiItem, TrackItemEntryExit _link)
        {
            // Work out if this is a point element.
            if (_guiItem.PersistentTrackItem.IsDynamicTrackElement())
            {
                DynamicTrackElement dynamicElement = _guiItem as DynamicTrackElement;

                // Only moveable dynamic items count as points. A dynamic item that cannot move
                // counts toward distance, the same as plain track.
                if (dynamicElement.IsMoveableTrackItem())
                {
                    // Indicate another point in route.
                    NumberOfPoints++;
                }
                else
                {
                    NumberOfNonPointElements++;
                }
            }
            else
            {
                NumberOfNonPointElements++;
            }
        }

        /// <summary>
        /// Retrieve this route score.
        /// </summary>
        /// <returns>Integer - lower number indicates a better route.</returns>
        public int GetScore()
        {
            switch( this.ScoringMethod)
            {
                case ScoringMethodEnum.LeastChanges:
                    // Every method scales its count by 10. For example, a route that needs 3 point
                    // changes scores 30 under LeastChanges.
                    return (this.PointsNeedingChanging * 10);

                case ScoringMethodEnum.LeastPoints:
                    return (this.NumberOfPoints * 10);

                case ScoringMethodEnum.ShortestDistance:
                    // Example: 7 plain elements and 3 points give (7 + 3) * 10 = 100.
                    return ((this.NumberOfNonPointElements + this.NumberOfPoints) * 10);

                case ScoringMethodEnum.LongestDistance:
                    // The total is negated so that a longer route gets the lower score. 10
                    // elements give -100, which beats 8 elements at -80.
                    return ((0 - (this.NumberOfNonPointElements + this.NumberOfPoints)) * 10);

                default:
                    break;
            }

            // Reached only for a value outside the four enum members.
            return -999;
        }

        /// <summary>
        /// Check is this is a better route than the other offered.
        /// </summary>
        /// <param name="_otherScore">Another route score.</param>
        /// <returns>Boolean - true of this is a better route than the score offered, false otherwise.</returns>
        public bool BetterThan(RouteScoreCoefficient _otherScore)
        {
            // A tie returns false, so a candidate must score strictly lower to replace the current
            // one. When both scores are invalid, this also returns false.
            if ((ValidRouteScore && _otherScore.ValidRouteScore) && (GetScore() < _otherScore.GetScore()))
            {
                return true;
            }
            else if (ValidRouteScore && _otherScore.ValidRouteScore == false)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Convert this route score to a string.
        /// </summary>
        /// <returns>A string representation of this route.</returns>
        public override string ToString()
        {
            if (ValidRouteScore)
            {
                return "Score:" + GetScore();
            }
            else
            {
                return "Score:INVALID";
            }
        }

        #endregion
    }
}
