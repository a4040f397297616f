using System;

namespace Planner.Domain
{
    /// <summary>
    /// A civil registration number held as its plain string, e.g. "0101801234"; a null string
    /// converts to a null identifier and back.
    /// </summary>
    [Serializable]
    public class CivilRegistrationIdentifier
    {
        public CivilRegistrationIdentifier(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public override string ToString() => Value;

        public static implicit operator string(CivilRegistrationIdentifier civilRegistrationIdentifier) => civilRegistrationIdentifier?.Value;
        public static explicit operator CivilRegistrationIdentifier(string value) => value == null ? null : new CivilRegistrationIdentifier(value);
    }
}
