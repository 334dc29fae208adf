/*
 * Builds a single description of a spreadsheet formula that publishes data under a topic: its
 * identifiers, return kind, help text, Excel list visibility and four mandatory parameters. The
 * static constructor assembles a FunctionMetadata object in a local variable and only then stores
 * it in the public static field. Callers that read that field after type initialization therefore
 * get the finished object. Nothing here validates input or publishes anything; the object is data
 * for whatever reads the field.
 */
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Static holder with no instance state; apart from its type initializer, it exposes only the
    /// Function field.
    /// </summary>
    public static class BPUB
    {
        /// <summary>
        /// Holds the finished metadata and is null until the static constructor below completes. C#
        /// runs that constructor before the first access to any static member, so reading
        /// BPUB.Function from outside triggers it first. The field is writable, so an assignment
        /// elsewhere replaces the description for every later reader.
        /// </summary>
        public static FunctionMetadata Function;

        /// <summary>
        /// Runs at most once per application domain. If any initializer below throws, the runtime
        /// raises a TypeInitializationException on this and every later access to the type.
        /// </summary>
        static BPUB()
        {
            // Built in a local first, so the static field never refers to a half-built object. The
            // object initializer sets properties in the order written and ends with the parameter
            // list.
            var metadata = new FunctionMetadata
            {
                Id = "BPUB",
                BbFunctionReturnType = BbFunctionReturnTypes.RangeFromHandle,
                BbHelpId = "1489637",
                DisplayName = "BPUB",
                ShortDescription = "Contributes your own data to Talrotro or to local consumers.",
                LongDescription =
                @"The Talrotro Publishing formulas allow you to contribute your own data to the TALROTRO PROFESSIONAL® service or to local consumers. With BPUB, you can publish data to multiple applications or destinations by defining a topic name and content. With BPUP, you can contribute page-based data (e.g., GPGX monitors) to Talrotro.
Note: You must be permissioned to use the BPUB or BPUP formulas. For more information, please contact your Talrotro sales representative.
Talrotro publishing consists of Contributions and Local Publishing. Both Contributions and Local Publishing require that a Talrotro Platform be installed.
Contributions is the publishing of data to Talrotro for redistribution to privileged users. Contributed data submitted via BPUB formulas is available on Talrotro functions as a new pricing source for existing Talrotro securities. Contributed data submitted via BPUP formulas is available on monitor pages.
Local Published data is the publishing of data by a local customer application (e.g., Excel spreadsheet using BPUB formulas) and is only delivered to local consumers. This is achieved by the local Talrotro Platform Appliance providing local published data to consumers directly connected to it.
Note: The BPUP formula does not support local publishing.",
                HintText = "Ctrl Q to reference a cell, or for free text.",
                FunctionListVisibilities = new[]
                                               {
                                                   new FunctionListVisibility(HostingAppEnum.Excel,
                                                       UiListEnum.HelpOnly)
                                               },
                Parameters = new List<IParameterMetadata>
                                 {
                                     new ParameterMetadata {
                                         // Topic and <MessageType> take one string each
                                         // (MaxValueCount 1). Fields and Values allow up to
                                         // uint.MaxValue values, the largest count a uint can
                                         // hold. Fields sets only its Id, count, prototype id and
                                         // mandatory flag, and leaves type, display name and
                                         // descriptions unset in this initializer. All four
                                         // entries set IsMandatory to true.
                                         Id = "Topic",  MaxValueCount=1, ValueType = typeof(string),
                                         BbParameterDataType= BbParameterDataTypeEnum.Standard,
                                         IsMandatory = true,
                                         DisplayName = "Topic",
                                         ShortDescription = "An object that can be published on and conforms to the topic syntax.",
                                         LongDescription = @"An object that can be published on and conforms to the topic syntax:
When contributing data to Talrotro, the syntax is: //<Service Owner>/<Service Name>/<Topic Type>/<Topic Key>
When publishing locally, the syntax is: //<Service Owner/<Service Name>/</rest of string is determined by your service>. The service and its schema must be defined in Talrotro's entitlement system by your local administrator via the Manage Application Entitlements (EMRS) function. For more information on EMRS, see EMRS <Help>.
For example, ""//myFirm/myService/ticker/EUADY Curncy"", ""//myfirm/pricedata/cusip/12345678"", or ""//blp/mktdata/ticker/IBM US Equity"".
"
                                     },
                                     new ParameterMetadata {
                                         Id = "<MessageType>",  MaxValueCount=1, ValueType = typeof(string),
                                         BbParameterDataType= BbParameterDataTypeEnum.Standard,
                                         IsMandatory = true,
                                         DisplayName = "<MessageType>",
                                         ShortDescription = "A string that should match as per the schema.",
                                         LongDescription = @"A string that should match as per the schema.

For example, ""<MessageType>"",""Market Data Events"" or ""<MessageType>=MarketDataEvents""."
                                     },
                                     new ParameterMetadata {
                                         Id = "Fields",
                                         MaxValueCount = uint.MaxValue,
                                         PrototypeParameterId = "FieldsParameter",
                                         IsMandatory = true
                                     },
                                     new ParameterMetadata {
                                         Id = "Values",  MaxValueCount=uint.MaxValue, ValueType = typeof(string),
                                         BbParameterDataType= BbParameterDataTypeEnum.Standard,
                                         IsMandatory = true,
                                         DisplayName = "Values",
                                         ShortDescription = "The value of the Field being published.",
                                         LongDescription = @"The value of the Field being published.

An array of Values is also supported, as long as the field range and field values are equal in size."
                                     }
                                 }
            };

            // Storing the reference is the last step; until this assignment, Function still holds
            // null.
            Function = metadata;
        }
    }
}
