namespace ValvaVan.Model.DTO
{
    /// <summary>
    /// Column names of the aisle rows bound to the location combos.
    /// </summary>
    public static class AlAisleDTO
    {
        public const string strId_aisle = "id_aisle";
    }
}
