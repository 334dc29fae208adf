/*
 * Declares, as one static metadata object, a spreadsheet function that returns an object result
 * and shows the data held on a curve object named by an identifier. A single overload, BView.stk,
 * touches only the Outputs parameter, giving it an asynchronous values provider under the same Id
 * as the base parameter.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BView
	{
		/// <summary>
		/// Unlike the other two functions, this one defines overloads as well as parameters and
		/// sets HintText.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata()
		{
			Id = "BView",
			BbFunctionReturnType = BbFunctionReturnTypes.Object,
			BbHelpId = "1489646",
			DisplayName = "BView",
			ShortDescription = "BView displays the information contained on a Curve Object.",
			LongDescription = "BView displays the information contained on a Curve Object.",
			HintText = "Ctrl Q to reference a cell, or for free text.",
			FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.PublicFunction) },
			Overloads = new List<IFunctionOverloadMetadata>(){new FunctionOverloadMetadata()
			{
				Id = "BView.stk",
				DisplayName = "BView - STK",
				ParameterOverloads = new List<IParameterOverloadMetadata>() { new ParameterOverloadMetadata()
				{
					// Carries the same Id as the Outputs parameter below, and only the provider
					// name is set here.
					Id = "Outputs",
					AsyncValuesServiceProviderName = SetProviderServices.R3NRQ2.ToString()
				} }
			} },
		Parameters = new List<IParameterMetadata>() {
				new ParameterMetadata()
				{
					// ObjectID accepts exactly one value while Outputs is unbounded, and Outputs
					// refers to CurveSchema by Id as its prototype parameter.
					Id = "ObjectID",
					MaxValueCount = 1,
					ValueType = typeof (string),
					BbParameterDataType = BbParameterDataTypeEnum.Grid,
					IsMandatory = true,
					DisplayName = "ObjectID",
					ShortDescription = "The Curve Object Identifier to be used.",
					LongDescription = "The Curve Object Identifier to be used. This is the string that is produced by the BCurveStrip function."
				},
				new ParameterMetadata()
				{
					Id = "Outputs",
					PrototypeParameterId = "CurveSchema",
					MaxValueCount = uint.MaxValue,
					IsMandatory = true,
					DisplayName = "Outputs",
					ShortDescription = "Parameter(s) to be displayed.",
					LongDescription = "In order to retrieve the complete selection of parameters that can be used, the value \"SCHEMA\" can be entered (=BView(CurveID,\"Schema\")\nThe CurveID can be got by calling BCurveStrip. E.g., =BCurveStrip(\"S23\") which yields something like \"USD.3M.TALROTRO 41\"."
				}
			}
		};
	}
}
