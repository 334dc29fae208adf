/*
 * Declares the metadata for a single-valued, user-entered string parameter that may also be named
 * "TZ". Its help text describes city names and GMT offsets, and its one acceptance test requires
 * that a value is present.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  /// <summary>
  /// The name matches System.TimeZone, which the using System directive also brings in; code that
  /// imports both namespaces must qualify which one it means.
  /// </summary>
  public static class TimeZone
  {
    /// <summary>
    /// Inside the verbatim description strings, doubled quotes produce single quote marks, so the
    /// displayed text reads "New York" and "TZ=u-5".
    /// </summary>
    public static ParameterMetadata Metadata = 
      new ParameterMetadata
      {
        Id = "TimeZone",
        AlternativeNames = new[] {"TZ"},
        MaxValueCount = 1U, 
        ValueType = typeof (string),
        BbParameterDataType = BbParameterDataTypeEnum.String,
        IsUserEnteredValue = true,
        DisplayName = "TimeZone",
        ShortDescription = @"Define the timezone for the data.",
        LongDescription = @"Define the timezone for the data.

Valid values include:
	City: The city that represents the desired timezone. For example, ""New York"".
	Offset from GMT: For the selected timezone, offsets the time from Greenwich Mean Time (GMT) in the range of +/- 12 hours. The format is u +/- N. For example, ""u-5"" offsets the time from GMT to correspond with New York. This entry form does not adjust for Daylight Savings Time.

For example, ""TZ=New York"" or ""TZ=u-5"".

When this parameter is not specified, the formula follows your PC settings.",

        AcceptanceTests =
          new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
          {
            new ParameterAcceptanceTest
            {
              // Unlike the set-based parameters, this test attaches only a has-value constraint,
              // so no list of cities or offsets appears in this metadata.
              Id = "T1", Name = "TimeZone may not be empty and should be a city name or a timezone offset",
              SourceParameterValueConstraints =
                new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                {
                  new ParameterValueConstraintByHasValue<string>()
                }
            },
          }
      };
  }
}
