namespace Talrotro.FunctionBuilder.Metadata.Enumerations
{
    /// <summary>
    /// Services that supply parameters at run time; each name, through ToString(), is the key the service is looked up by.
    /// </summary>
    public enum DynamicParameterServicesEnum
    {
        DynamicBinaryParameterProvider,
        DynamicOptionalParameterProvider,
        DynamicParametersService,
        FunctionOverloads,
        IListProptertyRegistry,
        ListPropertyDefinition,
        OptimizedVolumeModel,
        StructureDealsWebService,
        XYZ
    }
}
