namespace Torritix.Enterprise.Client.Framework.Contract.Update
{
    #region Namespaces

    using System;
    using System.Runtime.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Structure for describing a range of time
    /// </summary>
    [Serializable]
    [DataContract(Name = "TimeRange")]
    internal struct TimeRange
    {
        #region Properties

        /// <summary>
        /// Datetime in UTC from which the range starts
        /// </summary>
        [DataMember(Name = "From")]
        public DateTime From { get; private set; }

        /// <summary>
        /// Datetime in UTC from which the range ends
        /// </summary>
        [DataMember(Name = "To")]
        public DateTime To { get; private set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dateFrom">datetime from</param>
        /// <param name="dateTo">datetime to</param>
        private TimeRange(DateTime dateFrom, DateTime dateTo)
        {
            // Unspecified kinds are treated as local time by ToUniversalTime and shifted by the
            // machine's offset.
            this.From = (dateFrom.Kind == DateTimeKind.Utc) ? dateFrom : dateFrom.ToUniversalTime();
            this.To = (dateTo.Kind == DateTimeKind.Utc) ? dateTo : dateTo.ToUniversalTime();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Create a time range from the last timespan elapsed
        /// </summary>
        /// <param name="lastTimeSpan">lastTimeSpan timespan</param>
        public static TimeRange Last(TimeSpan lastTimeSpan)
        {
            // One clock reading serves both ends, so To minus From equals the given span exactly.
            DateTime now = DateTime.UtcNow;

            // A span larger than the time since MinValue makes the subtraction throw.
            return new TimeRange(now - lastTimeSpan, now);
        }

        /// <summary>
        /// Create a time range from and to
        /// </summary>
        /// <param name="dateFrom">from datetime</param>
        /// <param name="dateTo">to datetime</param>
        public static TimeRange Range(DateTime dateFrom, DateTime dateTo)
        {
            // From is not required to be before To; reversed input is kept as given.
            return new TimeRange(dateFrom, dateTo);
        }

        /// <summary>
        /// Create a timerange for all available time
        /// </summary>
        /// <returns>all time range</returns>
        public static TimeRange All()
        {
            // Kind is set to Utc first so the constructor does not shift the extremes, which could
            // overflow.
            return new TimeRange(DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc), DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc));
        }

        #endregion Methods
    }
}
