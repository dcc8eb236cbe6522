/*
 * Gives a property or field a default ledger type, which is Prepay unless another is passed, plus
 * a flag to disable debt splitting.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class LedgerAttribute : Attribute
    {
        public LedgerType DefaultLedgerType { get; set; }

        /// <summary>
        /// DebtSplitDisabled defaults to false and can only be set through a named argument.
        /// </summary>
        public bool DebtSplitDisabled { get; set; }
        public LedgerAttribute(LedgerType defaultLedgerType = LedgerType.Prepay)
        {
            DefaultLedgerType = defaultLedgerType;
        }
    }
}
