/*
 * Maps internal hex colour codes to named calendar colour categories. OutlookColorCategories pairs
 * each category name with a WfpColor hex code and an OutlookColor number. GetOutlookCategory
 * searches that list by hex code to return the category name. The reserved-time entry takes its
 * name from ReservedTimeCategory, so the constant and the list entry cannot drift apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.Constants.Colors
{
    public static class OutlookColorCategoryConst
    {
        public static readonly string ReservedTimeCategory = "WFP - Reserved Time";

        public static readonly List<OutlookColorCategory> OutlookColorCategories = new ()
        {
            new OutlookColorCategory { Name = "WFP - QUADAZA", WfpColor = "00bbbb", OutlookColor = "20"},
            new OutlookColorCategory { Name = "WFP - No Sync", WfpColor = "f2bf60", OutlookColor = "1"},
            new OutlookColorCategory { Name = "WFP - Error", WfpColor = "ff0000", OutlookColor = "15"},
            new OutlookColorCategory { Name = "WFP - Green", WfpColor = "2AB168", OutlookColor = "4"},
            new OutlookColorCategory { Name = "WFP - Red", WfpColor = "ddb5b5", OutlookColor = "0"},
            new OutlookColorCategory { Name = "WFP - Yellow", WfpColor = "dddab5", OutlookColor = "3"},
            new OutlookColorCategory { Name = "WFP - Blue", WfpColor = "99b7d9", OutlookColor = "5"},
            new OutlookColorCategory { Name = ReservedTimeCategory, WfpColor = "ffdcb5", OutlookColor = "2" }
        };

        /// <summary>
        /// Matches with a current-culture, case-insensitive comparison and returns the first
        /// match's name. For example, "2ab168" gives "WFP - Green". A code that is unknown or null
        /// matches nothing, and FirstOrDefault then returns null.
        /// </summary>
        public static string GetOutlookCategory(string wfpColor)
        {
            return OutlookColorCategories
                .Where(x => string.Equals(x.WfpColor, wfpColor, System.StringComparison.CurrentCultureIgnoreCase))
                .Select(x => x.Name)
                .FirstOrDefault();
        }
    }
    
    [Serializable]
    public class OutlookColorCategory
    {
        public string Name { get; set; }
        public string OutlookColor { get; set; }
        public string WfpColor { get; set; }
    }
}
