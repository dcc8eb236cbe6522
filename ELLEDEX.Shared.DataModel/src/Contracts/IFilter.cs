/*
 * One filter exposes a view path. The generic one builds a predicate expression over T.
 */
using System.Linq.Expressions;

namespace ELLEDEX.Shared.DataModel.Contracts
{
    public interface IFilter
    {
        string ViewPath { get; }
    }

    public interface IFilter<T>
    {
        Expression<System.Func<T, bool>> Apply();
    }
}
