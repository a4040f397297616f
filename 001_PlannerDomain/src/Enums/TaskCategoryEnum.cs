/*
 * Task categories numbered 0 to 4, where NotSet is zero and so is the default value.
 */
namespace Planner.Domain.Enums
{
    public enum TaskCategoryEnum
    {
        NotSet = 0,
        ActivitiesForChildrenUnder25 = 1,
        PeopleInformationAdultEducation = 2,
        ActivityForAdults = 3,
        Other = 4
    }
}
