/*
 * Holds one page of query results with the total row count, a list of summary strings, and the
 * page number and size. TotalPage is worked out from RowCount and PageSize each time it is read.
 */
using System;
using System.Collections.Generic;

namespace WelteLor.Common
{
    [Serializable]
    public class DataForPage<T> : IDataForPage<T>
    {
        private List<T> m_data;
        private int m_rowCount;
        private List<string> m_sumList;
        private int m_pageNum;
        private int m_pageSize;     //页大小

        /// <summary>
        /// Stores the arguments as given with no checks, so data and sumList may be null.
        /// </summary>
        public DataForPage(List<T> data, int rowCount, List<string> sumList, int pageNum, int pageSize)
        {
            this.m_data = data;
            this.m_rowCount = rowCount;
            this.m_sumList = sumList;
            this.m_pageNum = pageNum;
            this.m_pageSize = pageSize;
        }
        public List<T> Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
        public int PageNum
        {
            get { return m_pageNum; }
            set { m_pageNum = value; }
        }

        public int RowCount
        {
            get { return m_rowCount; }
            set { m_rowCount = value; }
        }

        public List<string> SumList
        {
            get { return m_sumList; }
            set { m_sumList = value; }
        }

        /// <summary>
        /// Rounds up: RowCount 45 and PageSize 20 give 45 / 20 = 2, plus 1 for the remainder 5, so
        /// 3. A PageSize of 0 gives 0 instead of dividing by zero.
        /// </summary>
        public int TotalPage
        {
            get
            {
                if (this.PageSize != 0)
                {
                    if (this.RowCount % this.PageSize != 0)
                        return this.RowCount / this.PageSize + 1;
                    else
                        return this.RowCount / this.PageSize;
                }
                return 0;
            }
        }

        public int PageSize
        {
            get { return m_pageSize; }
            set { m_pageSize = value; }
        }

        /// <summary>
        /// 总行数(同 RowCount)
        /// </summary>
        public int MaxPageIndex
        {
            get { return m_rowCount; }
            set { m_rowCount = value; }
        }

        /// <summary>
        /// Returns a page with null Data and SumList, zero rows and page 0, keeping pageSize, so
        /// TotalPage is 0.
        /// </summary>
        public static IDataForPage<T> NullValue(int pageSize)
        {
            return new DataForPage<T>(null, 0, null, 0, pageSize);
        }
    }
}
