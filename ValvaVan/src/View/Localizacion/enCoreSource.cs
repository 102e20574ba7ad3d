namespace ValvaVan.View.Localizacion
{
    // Sources of the core texts; callers cast them to TranslationType. The COM_ keys are in <lang>_common.xml.
    enum enCoreSource
    {
        COM_INCENTIVE_SOURCE = ValvaVan.SharedServices.Core.Classes.TranslationType.Common
    }
}
