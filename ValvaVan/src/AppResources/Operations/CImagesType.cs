/*
 * Numbers the image categories from 1 to 9. The explicit values keep each member's number fixed
 * even if members are reordered.
 */
namespace ValvaVan.AppResources.Operations
{
    public enum CImagesType {
        MANUFACTURER=1,
        SUPPLIER=2,
        PRODUCT=3,
        LANG=4,
        CATEGORY=5,
        CATEGORY_TPV=6,
        PRODUCT_TPV=7,
        CARRIER = 8,
        PRODUCT_LEGACY = 9
    
    }
}
