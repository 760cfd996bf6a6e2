/*
 * Holds a begin and an end time, taken as given or parsed from strings.
 */
using System;

namespace WelteLor.Common
{
    public class DateRang
    {
        private DateTime m_begin;
        private DateTime m_end;

        public DateRang(DateTime begin, DateTime end)
        {
            this.m_begin = begin;
            this.m_end = end;
        }
        public DateRang(String begin, String end)
        {
            this.m_begin = Convert.ToDateTime(begin);
            // Takes midnight after the parsed end day and subtracts one second, so an end on day D
            // becomes D at 23:59:59.
            this.m_end = new DateTime(Convert.ToDateTime(end).AddDays(1).Year, Convert.ToDateTime(end).AddDays(1).Month, Convert.ToDateTime(end).AddDays(1).Day).AddSeconds(-1);
        }

        public DateTime Begin
        {
            get { return m_begin; }
        }

        public DateTime End
        {
            get { return m_end; }
        }
    }
}
