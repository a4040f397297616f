/*
 * Serializable department entity that trims and caps its name, description and phone number on
 * assignment and refuses itself as parent. It carries links to agents, connectors, ADFS entries,
 * external systems, resources and child departments. The constructor creates five lists, while the
 * other lists start null, and CaseworkerResources is recomputed from Resources on each read.
 */
using Planner.Domain.Communication;
using Planner.Domain.Enums;
using Planner.Domain.Synchronization;

using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Utility.String;

namespace Planner.Domain
{
    [Serializable]
    public class Department
    {

        public const int NameMaxLength = 100;
        public const int DescriptionMaxLength = 1000;
        public const int EmailMaxLength = 50;
        public const int PhoneNumberMaxLength = 15;


        private string _descreiption;
        private string _name;
        private Guid? _parentDepartmentId;
        private string _phoneNumber;

        /// <summary>
        /// Seeds Agents, Connectors, DepartmentAdfs, DepartmentConnectorLinks and
        /// DepartmentExternalSystemLinks as empty lists, while TaskGroups, ChildDepartments,
        /// Resources and ServicePersonnel stay null.
        /// </summary>
        public Department()
        {
            Agents = new List<Agent>();
            Connectors = new List<Connector>();
            DepartmentAdfs = new List<DepartmentAdfs>();
            DepartmentConnectorLinks = new List<DepartmentConnectorLink>();
            DepartmentExternalSystemLinks = new List<DepartmentExternalSystemLink>();
        }

        public Address Address { get; set; }
        public Guid? AddressId { get; set; }
        public bool Deleted { get; set; }
        public Guid DepartmentId { get; set; }

        public string Description
        {
            get => _descreiption;
            set
            {
                // Null and empty pass through as given, keeping the difference between them, and
                // only non-empty text is trimmed.
                if (string.IsNullOrEmpty(value))
                {
                    _descreiption = value;
                    return;
                }

                // Trims first, then cuts to DescriptionMaxLength. For example, a 1005-character
                // value with two leading spaces trims to 1003 characters and is stored as its
                // first 1000.
                _descreiption = value.Trim().Length > DescriptionMaxLength ? value.Trim().Substring(0, DescriptionMaxLength) : value.Trim();
            }
        }

        public string EmailAddress { get; set; }

        public string Name
        {
            get => _name;
            // Uses the same null-or-empty pass-through, then trims and applies TruncateToLength
            // with NameMaxLength. Whitespace-only input is trimmed to empty before truncation.
            set => _name = string.IsNullOrEmpty(value) ? value : value.Trim().TruncateToLength(NameMaxLength);
        }

        public int? Number { get; set; }
        public Department ParentDepartment { get; set; }

        public Guid? ParentDepartmentId
        {
            get => _parentDepartmentId;
            set
            {
                // Compares against the current DepartmentId, so DepartmentId must be set first or
                // this check compares against an earlier value. Equal values throw a plain
                // Exception, and null never equals a Guid, so clearing the parent always succeeds.
                if (value == DepartmentId)
                    throw new Exception("ParentDepartmentId can not be the same as DepartmentId");

                _parentDepartmentId = value;
            }
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            // Phone numbers get the same trim and cap, at PhoneNumberMaxLength characters, with no
            // digit or format check.
            set => _phoneNumber = string.IsNullOrEmpty(value) ? value : value.Trim().TruncateToLength(PhoneNumberMaxLength);
        }

        public int SortOrder { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public List<Agent> Agents { get; set; }
        public string SubscriberId { get; set; }
        public List<DepartmentAdfs> DepartmentAdfs { get; set; }
        public List<DepartmentConnectorLink> DepartmentConnectorLinks { get; set; }
        public List<DepartmentExternalSystemLink> DepartmentExternalSystemLinks { get; set; }
        public List<TaskGroup> TaskGroups { get; set; }
        public List<Connector> Connectors { get; set; }
        public ServiceProviderEnum? ServiceProviderEnum { get; set; }
        public bool TeamForAutoCreatedResources { get; set; }
        public bool IsAutoAssignResourceHardwareEnabled { get; set; }
        public bool OnlyAutoAssignRoomForSameAddress { get; set; }
        public List<Department> ChildDepartments { get; set; }
        public List<Resource> Resources { get; set; }
        /// <summary>
        /// Builds a new list on every read and returns null when Resources is null. Each resource
        /// needs a loaded ResourceType, or the filter throws a NullReferenceException.
        /// </summary>
        public List<Resource> CaseworkerResources => Resources?.Where(r => r.ResourceType.ResourceTypeGroupEnum == ResourceTypeGroupEnum.Caseworker).ToList();
        public List<DeparmentServicePersonnelLink> ServicePersonnel { get; set; }
        public DataViewSettingsEnum DataViewSettings { get; set; }
        public Guid? FinancialAccountId { get; set; }
        public bool UseParentFinancialAccountId { get; set; }
        public FinancialAccountInformation FinancialAccountInformation { get; set; }
        public ServiceProvider ServiceProvider { get; set; }
        public DepartmentCredentials DepartmentCredentials { get; set; }
        public DepartmentServiceIdentifier DepartmentServiceIdentifier { get; set; }
        public int TenantId { get; set; }
        public bool IsDeletedFromExternalSystem { get; set; }
    }
}
