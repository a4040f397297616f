/*
 * Serializable tree node wrapping a department and an enabled flag, both fixed at construction,
 * plus a settable service provider, parent and children.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentHierarchyNode
    {
        public readonly Department Department;
        public readonly bool IsEnabled;
        public DepartmentHierarchyNode ParentNode { get; set; }
        public ServiceProviderEnum ServiceProvider { get; set; }
        /// <summary>
        /// The constructor does not create ChildNodes, so it stays null until a caller assigns a
        /// list.
        /// </summary>
        public List<DepartmentHierarchyNode> ChildNodes { get; set; }

        public DepartmentHierarchyNode(Department department, bool isEnabled, ServiceProviderEnum serviceProvider)
        {
            Department = department;
            IsEnabled = isEnabled;
            ServiceProvider = serviceProvider;
        }
    }
}
