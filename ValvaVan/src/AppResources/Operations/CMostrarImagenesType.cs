/*
 * Three display modes numbered from 1, so the enum's default of 0 matches no member.
 */
namespace ValvaVan.AppResources.Operations
{
    public enum CMostrarImagenesType {
        IMAGENES_Y_TEXTO=1,
        SOLO_IMAGENES=2,
        SOLO_TEXTO=3,
    }
}
