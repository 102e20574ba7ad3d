/*
 * Declares two enums with implicit values counting from 0, so n19_14 and adeudada are their
 * defaults.
 */
namespace ValvaVan.Model.DAO
{
    public enum iso_sepa {
        n19_14,
        n19_15,
        n19_44,
        cuaderno_19,
        xml_008_001_02_group
    }

    public enum persona
    {
        adeudada,
        adeudador
    }
}
