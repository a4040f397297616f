/*
 * Jobcenter identifier as an integer, together with its name.
 */
namespace Planner.Domain.Quadaza
{
    [System.Serializable]
    public class AuthorityInfo
    {
        public int JobcenterIdentifier { get; set; }

        public string JobcenterName { get; set; }
    }
}
