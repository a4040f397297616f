/*
 * Looks up a person's contact details for one service provider. A general lookup is backed by one
 * shortcut for each named provider.
 */
using System.Linq;
using Planner.Domain.Enums;
namespace Planner.Domain.Persons
{
  public static class PersonStatusContactDetailsExtensions
  {
    public static PersonContactDetails GetContactDetailsForServiceProvider(
      this Person person,
      ServiceProviderEnum serviceProvider)
    {
      // Takes the first entry for the provider, so any later entries with the same provider are
      // ignored, and no match gives the default value. A null PersonContactDetails collection
      // makes FirstOrDefault throw ArgumentNullException.
      return person.PersonContactDetails.FirstOrDefault(x => x.ServiceProvider == serviceProvider);
    }

    public static PersonContactDetails GetQuadazaContactDetails(this Person person)
    {
      return person.GetContactDetailsForServiceProvider(ServiceProviderEnum.Quadaza);
    }

    public static PersonContactDetails GetKombitContactDetails(this Person person)
    {
      return person.GetContactDetailsForServiceProvider(ServiceProviderEnum.Kombit);
    }

    public static PersonContactDetails GetKmdNexusContactDetails(this Person person)
    {
      return person.GetContactDetailsForServiceProvider(ServiceProviderEnum.KmdNexus);
    }

    public static PersonContactDetails GetWfpContactDetails(this Person person)
    {
      return person.GetContactDetailsForServiceProvider(ServiceProviderEnum.Wfp);
    }
  }
}
