/*
 * Error entry pairing an optional integer key with a text value.
 */
using System;

namespace Planner.OutlookAddin.DomainObjects
{
    public class ApiError
    {
        public Nullable<int> Key { get; set; }
        public string Value { get; set; }
    }
}
