/*
 * Immutable pair of an online category id and its name, both fixed by the constructor.
 */
using System;

namespace Planner.Domain.Queries.OnlineCategories
{
    [Serializable]
    public class OnlineCategoryForRootDepartmentResult
    {
        public OnlineCategoryForRootDepartmentResult(Guid onlineCategoryId, string name)
        {
            OnlineCategoryId = onlineCategoryId;
            Name = name;
        }

        public Guid OnlineCategoryId { get; }

        public string Name { get; }
    }
}
