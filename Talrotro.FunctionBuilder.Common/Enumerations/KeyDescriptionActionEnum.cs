/*
 * Lists what choosing a listed value does. ParameterValueMember.Action holds one per value, beside
 * that value's PrimaryValue and AltValue. Members take implicit values by position, so inserting
 * one renumbers all that follow.
 */
using System;

namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// What choosing a listed value does in the function builder.
    /// </summary>
    public enum KeyDescriptionActionEnum
    {
        AppendKeyUpdatePrimaryValue,
        AssocationSelectionAddFromEndDate,
        AssocationSelectionAddFromStartDate,
        AssocationSelectionConcatenation,
        AssocationSelectionConcatenationByCalendarDate,
        AssocationSelectionConcatenationByLastMonth,
        AssocationSelectionConcatenationByLastYear,
        AssocationSelectionConcatenationByPreviousCalendarDate,
        AssocationSelectionLaunchCalendar,
        AssocationSelectionLaunchDialog,
        AssocationSelectionLaunchSearch,
        AssocationSelectionLaunchWindow,
        /// <summary>
        /// The Obsolete attribute has no error flag, so code that names DDE_Fiscal_Period still
        /// builds but raises a warning. This attribute is the only use of the using System line.
        /// </summary>
        [Obsolete("Kept until the next Service Metadata migration.")]
        DDE_Fiscal_Period,
        None,
        OpenCalendarOrFiscalPeriod,
        OpenEditDateConsructor,
        OpenEndDateDialog,
        OpenSearchDateConsructor,
        UseAsAltValue,
        UseAsPrimaryValue
    }
}
