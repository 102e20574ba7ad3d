/*
 * Declares a data-access class that derives from Accesobd and adds no members of its own.
 */
using ValvaVan.Model.BD;

namespace ValvaVan.Model.DAO
{
    class VerifactuDAO : Accesobd
    {
    }
}
