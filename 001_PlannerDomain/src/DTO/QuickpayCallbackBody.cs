/*
 * Models the body of a Quickpay callback: the order id, state and test-mode flag, a link holding
 * the amount, continue URL and language, and the list of operations by type.
 */
using System;
using System.Text.Json.Serialization;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class QuickpayCallbackBody
    {

        /// <summary>
        /// The underscored names let a case-insensitive deserializer match snake_case keys such as
        /// order_id.
        /// </summary>
        public string Order_id { get; set; }

        public string State { get; set; }

        public bool Test_mode { get; set; }

        public QuickpayLink Link { get; set; }

        public QuickpayOperations[] Operations { get; set; }

    }

    [Serializable]
    public class QuickpayOperations
    {

        public string Type { get; set; }

    }

    [Serializable]
    public class QuickpayLink
    {
        public decimal Amount { get; set; }

        public string Continue_url { get; set; }

        public string Language { get; set; }

    }
}
