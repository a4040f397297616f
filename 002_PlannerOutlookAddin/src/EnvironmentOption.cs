/*
 * Each property reads and writes the ConfigurationElement indexer under the same name as its
 * ConfigurationProperty attribute, so renaming one string without the other breaks that property.
 */
using System;
using System.Configuration;

namespace Planner.OutlookAddin
{
    /// <summary>
    /// One selectable environment: an element of the environments section in the add-in's config file
    /// </summary>
    public class EnvironmentOption : ConfigurationElement
    {
        /// <summary>
        /// IsKey marks name as the value that identifies this element within its collection.
        /// </summary>
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public string Name
        {
            get => (string)this["name"];
            set => this["name"] = value;
        }

        [ConfigurationProperty("uri", IsRequired = true)]
        public Uri Uri
        {
            get => (Uri)this["uri"];
            set => this["uri"] = value;
        }

        /// <summary>
        /// Both flags default to false when their attribute is absent, so the bool casts never see
        /// null.
        /// </summary>
        [ConfigurationProperty("defaultInternalUse", DefaultValue = false)]
        public bool DefaultInternalUse
        {
            get => (bool)this["defaultInternalUse"];
            set => this["defaultInternalUse"] = value;
        }

        [ConfigurationProperty("shouldBeUsedForExternal", DefaultValue = false)]
        public bool ShouldBeUsedForExternal
        {
            get => (bool)this["shouldBeUsedForExternal"];
            set => this["shouldBeUsedForExternal"] = value;
        }
    }
}
