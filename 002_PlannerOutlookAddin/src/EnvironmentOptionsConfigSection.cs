/*
 * Reads the required environments list from the config section that ThisAddIn loads at startup
 * through SectionName and registers as IEnvironmentOptionsConfigSection; GetEnvironments copies
 * that collection into a list of EnvironmentOption.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Planner.OutlookAddin
{
    /// <summary>
    /// The environmentOptions section of the add-in's config file
    /// </summary>
    public class EnvironmentOptionsConfigSection : ConfigurationSection, IEnvironmentOptionsConfigSection
    {
        public const string SectionName = "environmentOptions";

        [ConfigurationProperty("environments", IsRequired = true)]
        [ConfigurationCollection(typeof(EnvironmentOption))]
        public EnvironmentOptionCollection Environments => (EnvironmentOptionCollection)this["environments"];

        public List<EnvironmentOption> GetEnvironments()
        {
            return Environments.Cast<EnvironmentOption>().ToList();
        }
    }

    public class EnvironmentOptionCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new EnvironmentOption();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Entries are keyed by Name, so within the collection an environment is identified by
            // its name.
            return ((EnvironmentOption)element).Name;
        }
    }
}
