using System;

namespace Norvira.General
{
    /// <summary>
    /// Argument checks that throw with the parameter name when the value is rejected.
    /// </summary>
    public static class Guard
    {
        /// <summary>
        /// A value type can never be null, so this check only fails for references and nullables.
        /// </summary>
        public static void IsNotNull<T>(T value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }

        public static void IsNotNullOrWhiteSpace(string value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }

            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException("Value cannot be empty or whitespace.", parameterName);
            }
        }

        public static void IsNotEmpty(Guid value, string parameterName)
        {
            if (value == Guid.Empty)
            {
                throw new ArgumentException("Value cannot be an empty Guid.", parameterName);
            }
        }

        public static void IsGreaterThan0(int value, string parameterName)
        {
            if (value <= 0)
            {
                throw new ArgumentOutOfRangeException(parameterName, value, "Value must be greater than 0.");
            }
        }

        public static void IsNonNegative(int value, string parameterName)
        {
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException(parameterName, value, "Value cannot be negative.");
            }
        }
    }
}
