/*
 * Holds one bulletin as public fields: its owning account, subject, linked video and message text,
 * plus the schedule data read when SendInterval is set.
 */
using System;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;

namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// Class for defining a Bulletin and storing utility functions for working with Bulletins.
    /// </summary>
    public class Bulletin
    {
        public int BulletinID;
        public int AccountID;
        public string Subject;
        public string VideoID;
        public string Message;
        /// <summary>
        /// Flag if the bulletin will be auto send on a schedule.
        /// .. i.e. Send every 2 hours.
        /// </summary>
        public bool SendInterval;
        /// <summary>
        /// Unit for IntervalValue; for example Hour with IntervalValue 2 describes sending every
        /// two hours.
        /// </summary>
        public BulletinInterval Interval;
        public int IntervalValue;
        /// <summary>
        /// Holds DateTime.MinValue until assigned, the default for an unset DateTime field.
        /// </summary>
        public DateTime TimeLastSent;
        internal SqlCeCommand cmd;
    }
}
