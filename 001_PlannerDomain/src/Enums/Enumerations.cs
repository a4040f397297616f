/*
 * Returns an enum value's Description attribute text, falling back to the member name.
 */
using System;
using System.ComponentModel;

namespace Planner.Domain.Enums;

public static class Enumerations
{
    public static string GetEnumDescription(this Enum value)
    {
        // A null Enum reference yields an empty string rather than reaching reflection.
        if (value == null)
            return string.Empty;
        
        // Looks up the field whose name is the value's ToString() text and reads its Description
        // attributes without inheritance; when none are found the member name is returned.
        var attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
        return attributes.Length > 0 ? attributes[0].Description : value.ToString();
    }
}
