/*
 * Serializable connector setting value in a setting group, whose type is stored as an int and
 * exposed as ConnectorSettingTypeEnum.
 */
using Planner.Domain.Enums.Communication;

using System;

namespace Planner.Domain
{
    [Serializable]
    public class ConnectorSetting
    {
        /// <summary>
        /// Backing int for SettingType. The enum constructor casts to int and chains to the int
        /// constructor, and each read casts back, so a value outside the enum is kept unchanged.
        /// </summary>
        private int _settingType;
        public ConnectorSetting() { }

        public ConnectorSetting(int settingType)
        {
            _settingType = settingType;
        }
        
        public ConnectorSetting(ConnectorSettingTypeEnum settingType) : this((int)settingType)
        {
        }

        public Guid ConnectorSettingId { get; set; }
        public Guid ConnectorSettingGroupId { get; set; }

        public ConnectorSettingTypeEnum SettingType
        {
            get => (ConnectorSettingTypeEnum)_settingType;
            set => _settingType = (int)value;
        }

        public string Value { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
