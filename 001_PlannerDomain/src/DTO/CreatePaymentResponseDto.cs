/*
 * Serializable result of creating a payment: an integer id and a URL.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class CreatePaymentResponseDto
    {
        public string PaymentUrl { get; set; }
        public int PaymentId { get; set; }
    }
}
