/*
 * Bundles column points and numeric settings into a rendering message with no behavior of its own.
 * Every member is a plain auto-property, so the lists are held by reference and stay null until
 * assigned.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class WinLossColumnMessage : RenderingMessage
	{
        internal List<Point> Columns
        {
            get;
            set;
        }

        internal List<Point> NegativeColumns
        {
            get;
            set;
        }

        /// <summary>
        /// Point is a struct, so this reads as (0,0) if never set, rather than null like the lists.
        /// </summary>
        internal Point FirstColumn
        {
            get;
            set;
        }

        internal Point LastColumn
        {
            get;
            set;
        }

        internal List<Point> LowColumns
        {
            get;
            set;
        }

        internal List<Point> HighColumns
        {
            get;
            set;
        }

        internal double Offset
        {
            get;
            set;
        }

        internal double Crossing
        {
            get;
            set;
        }

        /// <summary>
        /// This is an int with no range check, so it defaults to zero.
        /// </summary>
        internal int BucketCount
        {
            get;
            set;
        }

        internal SparklineDisplayType DisplayType
        {
            get;
            set;
        }
	}
}
