/*
 * Tags a member with a single PaymentProcessingTypes value, set at construction and settable
 * later.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class PaymentProcessingTypeAttribute : Attribute
    {
        public PaymentProcessingTypes ProcessingType { get; set; }
        public PaymentProcessingTypeAttribute(PaymentProcessingTypes processingType)
        {
            ProcessingType = processingType;
        }
    }
}
