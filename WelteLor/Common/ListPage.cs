/*
 * One page of a list that the business layer hands over whole: the rows whose text contains the
 * search word (case-insensitive; an empty word keeps every row), cut to the requested page. The
 * base-information lists (income and expense items, suppliers, promotions, dictionaries) page
 * this way, since their data-access classes return the full list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelteLor.Common
{
    public static class ListPage
    {
        /// <summary>
        /// 按关键字过滤并取第 pageNum 页(小于1时为第1页，超过末页时为末页)
        /// </summary>
        /// <param name="rows">全部行</param>
        /// <param name="keyWord">关键字</param>
        /// <param name="texts">一行中参与查询的文字</param>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">页大小</param>
        public static IDataForPage<T> Of<T>(IEnumerable<T> rows, string keyWord, Func<T, IEnumerable<string>> texts, int pageNum, int pageSize)
        {
            string word = (keyWord ?? "").Trim();
            List<T> match = (rows ?? Enumerable.Empty<T>())
                .Where(r => word.Length == 0 || texts(r).Any(t => t != null && t.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0))
                .ToList();
            if (pageSize < 1) pageSize = Math.Max(1, match.Count);
            int pages = (match.Count + pageSize - 1) / pageSize;
            int page = Math.Max(1, Math.Min(pageNum, Math.Max(1, pages)));
            List<T> data = match.Skip((page - 1) * pageSize).Take(pageSize).ToList();
            return new DataForPage<T>(data, match.Count, new List<string>(), page, pageSize);
        }
    }
}
