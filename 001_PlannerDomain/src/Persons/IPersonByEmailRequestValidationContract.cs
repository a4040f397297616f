/*
 * An interface with no members, so implementing it requires nothing.
 */
namespace Planner.Domain.Persons
{
  public interface IPersonByEmailRequestValidationContract
  {
  }
}
