/*
 * Probes the catalogue from the command line. With no arguments it builds the whole catalogue,
 * prints each function's Id and short description plus the totals, and returns 0. Given a name, it
 * prints that function's parameters, or returns 1 when none is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.MetadataDefinitions.Builders;

namespace CatalogueExample
{
    /// <summary>
    /// Asks the catalogue what a formula builder asks of it: with no argument the list of functions,
    /// with a function name that function's parameters.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                var metadata = FunctionBuilderMetadataBuilder.Build();
                foreach (var function in metadata.Functions)
                {
                    Console.WriteLine($"{function.Id}: {function.ShortDescription}");
                }
                Console.WriteLine($"{metadata.Functions.Count} functions, {metadata.PrototypeParameters.Count} prototype parameters");
                return 0;
            }

            // Only args[0] is read; any further arguments are ignored.
            var found = FunctionMetadataBuilder.Build(args[0]);
            if (found == null)
            {
                Console.Error.WriteLine($"No enabled function is named {args[0]}.");
                return 1;
            }

            var prototypes = PrototypeParametersBuilder.Build().ToList();
            // A null Parameters list becomes an empty one, so such a function prints no rows and
            // still returns 0.
            foreach (var parameter in found.Parameters ?? new List<IParameterMetadata>())
            {
                // The parameter's own DisplayName wins. Only when it is null is the prototype with
                // the matching Id consulted, and with no match the column prints empty.
                var displayName = parameter.DisplayName
                                  ?? prototypes.FirstOrDefault(prototype => prototype.Id == parameter.PrototypeParameterId)?.DisplayName;
                Console.WriteLine($"{parameter.Id}\t{displayName}\t{(parameter.IsMandatory ? "mandatory" : "optional")}");
            }
            return 0;
        }
    }
}
