/*
 * Serializable user interface record: IsMicrosite is computed from Type on each read, and
 * OnlineCategories starts as an empty list rather than null.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.UserInterface
{
    [Serializable]
    public class UserInterface
    {
        public Guid Id { get; set; }
        public String Name { get; set; }
        public UserInterfaceTypeEnum Type { get; set; }

        public bool IsMicrosite => Type == UserInterfaceTypeEnum.Microsite;
        
        public List<OnlineCategory> OnlineCategories { get; set; } = new List<OnlineCategory>();
    }
}
