// Stand-in for the PagedList package (not served here): one page of a sequence with the paging
// figures that the controllers and views of FIFTHMVC read.
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public interface IPagedList<out T> : IEnumerable<T>
    {
        int PageNumber { get; }
        int PageCount { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
    }

    public class PagedList<T> : List<T>, IPagedList<T>
    {
        public PagedList(IEnumerable<T> superset, int pageNumber, int pageSize)
        {
            // AsQueryable keeps an EF query a query, so only the page's rows are read.
            var query = superset.AsQueryable();
            PageNumber = pageNumber;
            PageCount = (query.Count() + pageSize - 1) / pageSize;
            AddRange(query.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList());
        }

        public int PageNumber { get; private set; }
        public int PageCount { get; private set; }
        public bool HasPreviousPage { get { return PageNumber > 1; } }
        public bool HasNextPage { get { return PageNumber < PageCount; } }
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IEnumerable<T> superset, int pageNumber, int pageSize)
        {
            return new PagedList<T>(superset, pageNumber, pageSize);
        }
    }
}
