/*
 * Names services that supply value sets; each member's ToString() text is the key the service is
 * looked up by. Renaming a member therefore changes its key, while reordering changes only the
 * underlying numbers. Members are declared without explicit values.
 */
namespace Talrotro.FunctionBuilder.Metadata.Enumerations
{
    /// <summary>
    /// Services that supply a set of values; each name, through ToString(), is the key the service is looked up by.
    /// </summary>
    public enum SetProviderServices
    {
        AdcFieldsByCategory,
        AllMixedService,
        AsyncOptionListProvider,
        Background,
        BCHAINSortByFunctionValuesServiceFullName,
        CurrenciesForForwards,
        CustomSetService,
        DomesticOrNdfMarketType,
        DynamicDropDownComboListProvider,
        EqsScreeningService,
        Field,
        FieldId,
        FieldInfoOverrides,
        FieldInfoValues,
        FieldOverride,
        FxMarketTypes,
        GetElementarySecurityDescription,
        IAASD3,
        MetadataDefinitionsForwardSource,
        MetadataDefinitionsFxMarketType,
        Mock1Service,
        OverridesService,
        QueryFieldOverrides,
        R3NRQ2,
        R3NRTQ,
        /// <summary>
        /// Securities, Security and SecurityService are three distinct keys, so a lookup by one
        /// will not find another.
        /// </summary>
        Securities,
        Security,
        SecurityDetailedDescription,
        SecurityFunctionValuesServiceFullName,
        SecurityService,
        SetMarketFieldsOverridesService,
        SetMarketSecuritiesFieldService,
        SubsMixedService,
        SuggestIndiaParamsMarketType,
        SuggestSpotSource,
        ValidateFieldIds,
        XboSpotRates
    }
}
